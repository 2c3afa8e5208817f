using System;
using System.Collections.Generic;
using System.Linq;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.DAL;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.Properties;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.BusinessEntities
{
    /// <summary>
    /// A currency for the cheque combo boxes.
    /// </summary>
    public class Currency
    {
        public int CurrencyID { get; set; }

        public string CurrencyCode { get; set; }

        /// <summary>
        /// The currencies ordered by code; empty when reading fails (logged).
        /// </summary>
        public static List<Currency> GetList
        {
            get
            {
                try
                {
                    using (var db = new FiChequeDataContext(ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources)))
                    {
                        return db.XConfigCurrency.OrderBy(c => c.CurrencyCode).ToList()
                            .Select(c => new Currency { CurrencyID = c.CurrencyID, CurrencyCode = c.CurrencyCode }).ToList();
                    }
                }
                catch (Exception ex)
                {
                    P2ExceptionHandler.LogException(ex, "Currency.GetList");
                    return new List<Currency>();
                }
            }
        }
    }

    /// <summary>
    /// A fiscal year for the cheque combo boxes.
    /// </summary>
    public class FiscalYear
    {
        public int FiscalYearID { get; set; }

        public string FiscalYearName { get; set; }

        /// <summary>
        /// The fiscal years, latest start first; empty when reading fails (logged).
        /// </summary>
        public static List<FiscalYear> GetList
        {
            get
            {
                try
                {
                    using (var db = new FiChequeDataContext(ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources)))
                    {
                        return db.FiFiscalYear.OrderByDescending(y => y.FiscalYearStartDate).ToList()
                            .Select(y => new FiscalYear { FiscalYearID = y.FiscalYearID, FiscalYearName = y.FiscalYearName }).ToList();
                    }
                }
                catch (Exception ex)
                {
                    P2ExceptionHandler.LogException(ex, "FiscalYear.GetList");
                    return new List<FiscalYear>();
                }
            }
        }
    }
}
