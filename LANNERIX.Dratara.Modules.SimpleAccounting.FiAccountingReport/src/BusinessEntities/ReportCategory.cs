using System.Collections.Generic;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccountingReport.BusinessEntities
{
    /// <summary>
    /// A node of the report category tree: a category with its sub-categories.
    /// </summary>
    public class ReportCategory
    {
        private readonly List<ReportCategory> _subCategories = new List<ReportCategory>();

        public int ID { get; set; }

        public int ParentCategoryID { get; set; }

        public string NameEn { get; set; }

        public string NameDe { get; set; }

        public string NameAr { get; set; }

        public string Name
        {
            get
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "De":
                        return NameDe;
                    case "Ar":
                        return NameAr;
                    default:
                        return NameEn;
                }
            }
        }

        public List<ReportCategory> SubCategories
        {
            get { return _subCategories; }
        }
    }
}
