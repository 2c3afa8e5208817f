/*
 * Turns a bound value into display text for a data binding: a Category shows its Name, and any
 * other value is treated as an LCReport and shows its Name.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.BusinessEntities
{
    public class ReportCategoryConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type TargetType, object Parameter, CultureInfo culture)
        {
            // we might have a report or a category
            if (value is Category)
            {
                Category Cat = (Category)value;
                return Cat.Name;
            }
            else
            {
                // A value of another type throws InvalidCastException here, and null passes the
                // cast but then throws on reading Name.
                LCReport rpt = (LCReport)value;
                return rpt.Name;
            }
        }

        public object ConvertBack(object value,Type argetType, object parameter, CultureInfo culture)
        {
            return new NotSupportedException("cannot convert back");
        }

        #endregion
    }
}
