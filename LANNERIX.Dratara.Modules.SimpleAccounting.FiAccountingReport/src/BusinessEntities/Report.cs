using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccountingReport.BusinessEntities
{
    /// <summary>
    /// A server report of the accounting report list: opened by URL followed by its parameters.
    /// </summary>
    public class Report
    {
        public int ReportID { get; set; }

        public int CategoryID { get; set; }

        public string URL { get; set; }

        public string Parameters { get; set; }

        public string NameEn { get; set; }

        public string NameDe { get; set; }

        public string NameAr { get; set; }

        /// <summary>
        /// The name in the current UI language; any other language reads English.
        /// </summary>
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
    }
}
