using System;
using System.Collections.Generic;
using System.Linq;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.DAL;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities
{
    /// <summary>
    /// A currency for the lists, named in the current language.
    /// </summary>
    public class Currency
    {
        public int XConfigCurrencyID { get; set; }
        public string CurrencyNameEn { get; set; }
        public string CurrencyNameDe { get; set; }
        public string CurrencyNameAr { get; set; }

        public string XConfigCurrencyCur
        {
            get
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "De": return CurrencyNameDe;
                    case "Ar": return CurrencyNameAr;
                }
                return CurrencyNameEn;
            }
        }

        /// <summary>
        /// All currencies; empty when they cannot be read.
        /// </summary>
        public static List<Currency> GetList()
        {
            try
            {
                string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                using (var db = new FiTransactionDataModelDataContext(connectionString))
                    return db.XConfigCurrency.AsEnumerable().Select(c => new Currency
                    {
                        XConfigCurrencyID = c.CurrencyID,
                        CurrencyNameEn = c.CurrencyNameEn,
                        CurrencyNameDe = c.CurrencyNameDe,
                        CurrencyNameAr = c.CurrencyNameAr
                    }).ToList();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, "Currency.GetList");
                return new List<Currency>();
            }
        }
    }
}
