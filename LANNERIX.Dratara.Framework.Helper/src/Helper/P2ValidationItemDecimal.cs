using System;

namespace LANNERIX.Dratara.Framework.Helper
{
    /// <summary>
    /// A rule for one decimal property: mandatory, within MinValue..MaxValue, and not zero when
    /// NonZero is set.
    /// </summary>
    public class P2ValidationItemDecimal
    {
        public string ClassName { get; set; }
        public string PropertyName { get; set; }
        public P2ValidationStatus ValidationType { get; set; }
        public bool Mandatory { get; set; }
        public bool NonZero { get; set; }
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }

        public bool IsValid(object value)
        {
            if (value == null)
                return !Mandatory;
            decimal number = Convert.ToDecimal(value);
            return number >= MinValue && number <= MaxValue && !(NonZero && number == 0);
        }
    }
}
