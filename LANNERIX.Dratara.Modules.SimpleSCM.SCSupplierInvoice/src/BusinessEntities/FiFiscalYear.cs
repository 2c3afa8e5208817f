/*
 * Keeps an in-memory copy of all fiscal-year rows from the supplier-invoice data context, in a
 * list ordered by name descending and in a dictionary keyed by ID. GetList and GetItem both call
 * LoadFiscalYears first, so any read may reload the data. The reload runs when the copy is more
 * than a minute old or the list is empty. Load errors are logged and not rethrown, so callers get
 * the collections as they stand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LANNERIX.Dratara.Framework.BOLBase;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.BusinessEntities
{
    public class FiFiscalYear : BizObject
    {
        public FiFiscalYear()
        {
            // Starts the ID at -1, the same value LoadFiscalYears uses when a row has no StatusID.
            this.FiscalYearID = -1;
        }

        private int fiscalYearID;
        public int FiscalYearID
        {
            get { return fiscalYearID; }
            set { fiscalYearID = value; }
        }

        private string fiscalYearName;
        public string FiscalYearName
        {
            get { return fiscalYearName; }
            set { fiscalYearName = value; }
        }

        private DateTime? fiscalYearStartDate;
        public DateTime? FiscalYearStartDate
        {
            get { return fiscalYearStartDate; }
            set { fiscalYearStartDate = value; }
        }

        private DateTime? fiscalYearEndDate;
        public DateTime? FiscalYearEndDate
        {
            get { return fiscalYearEndDate; }
            set { fiscalYearEndDate = value; }
        }

        /// <summary>
        /// Both collections hold the same instances: the list keeps query order and the dictionary
        /// gives lookup by ID.
        /// </summary>
        private static List<FiFiscalYear> _fiFiscalYears = new List<FiFiscalYear>();
        private static Dictionary<int, FiFiscalYear> _fiFiscalYearDictionary = new Dictionary<int, FiFiscalYear>();

        /// <summary>
        /// MinValue makes the first call always load.
        /// </summary>
        private static DateTime _lastCacheUpdate = DateTime.MinValue;
        private static void LoadFiscalYears()
        {
            try
            {
                // For example, loaded at 10:00:00, a call at 10:00:30 reuses the cache, while one
                // at 10:01:05 reloads it.
                if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _fiFiscalYears.Count == 0)
                {
                    // Clearing first stops rows from being added twice, since the dictionary's Add
                    // throws on a repeated key.
                    _fiFiscalYears.Clear();
                    _fiFiscalYearDictionary.Clear();

                    var connString = LANNERIX.Dratara.Framework.Helper.Configuration.ConfigurationSetUp.GetEntConnectionString("Business", LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.Properties.Settings.Default.EntityResources);
                    using (var context = new LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.DAL.SCSupplierInvoiceDataContext(connString))
                    {
                        var query = from fy in context.FiFiscalYear
                                    orderby fy.FiscalYearName descending
                                    select fy;
                        foreach (var fy in query)
                        {
                            FiFiscalYear lFilFiscalYear = new FiFiscalYear()
                            {
                                FiscalYearID = fy.FiscalYearID,
                                FiscalYearName = fy.FiscalYearName,
                                FiscalYearStartDate = fy.FiscalYearStartDate,
                                FiscalYearEndDate = fy.FiscalYearEndDate,
                                StatusID = fy.StatusID ?? -1,
                            };
                            _fiFiscalYears.Add(lFilFiscalYear);
                            _fiFiscalYearDictionary.Add(lFilFiscalYear.FiscalYearID, lFilFiscalYear);
                        }
                        // Set only after every row is added, so a failed load leaves the old time
                        // and is retried on the next call.
                        _lastCacheUpdate = DateTime.Now;
                    }
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "SCSupplierInvoice.FiFiscalYear", System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        public static List<FiFiscalYear> GetList
        {
            get
            {
                LoadFiscalYears();
                // Returns the shared static list itself, which a later reload clears and refills
                // in place.
                return _fiFiscalYears;
            }
        }

        public static FiFiscalYear GetItem(int ID)
        {
            LoadFiscalYears();
            // An unknown ID gives null, not an exception.
            if (_fiFiscalYearDictionary.ContainsKey(ID))
                return _fiFiscalYearDictionary[ID];
            else
                return null;
        }

        public override P2Validator Validator
        {
            get
            {
                // Created on first access and then reused for this instance.
                if (_validator == null)
                    _validator = new P2Validator(LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.Properties.Settings.Default.ModuleName, this.EntityName, "FiscalYearID", this);
                return _validator;
            }
        }
    }
}
