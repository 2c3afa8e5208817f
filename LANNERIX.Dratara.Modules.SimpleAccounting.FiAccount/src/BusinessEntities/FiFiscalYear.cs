#region Using
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using LANNERIX.Dratara.Framework.BOLBase;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.DAL;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Properties;
#endregion

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities
{
    /// <summary>
    /// Business entity for a fiscal year, with a static cache shared by all callers of GetList and
    /// GetItem.
    /// </summary>
    public class FiFiscalYear : BizObject
    {
        #region Properties

        ///<summary>
        /// Get/set the the FiscalYearID
        ///</summary>
        public int FiscalYearID
        {
            get;
            set;
        }

        ///<summary>
        /// Get/set the the FiscalYearName
        ///</summary>
        public string FiscalYearName
        {
            get;
            set;
        }

        ///<summary>
        /// Get/set the the FiscalYearStartDate
        ///</summary>
        public DateTime? FiscalYearStartDate
        {
            get;
            set;
        }

        ///<summary>
        /// Get/set the the FiscalYearEndDate
        ///</summary>
        public DateTime? FiscalYearEndDate
        {
            get;
            set;
        }

        ///<summary>
        /// The name shown in lists; fiscal year names are the same in every language.
        ///</summary>
        public string FiscalYearCur
        {
            get { return FiscalYearName; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public FiFiscalYear()
        {
            // -1 marks an instance that has not been loaded from the database.
            this.FiscalYearID = -1;
        }

        #endregion

        #region Methods

        /// <summary>
        /// The list and the dictionary hold the same instances and are cleared and refilled
        /// together.
        /// </summary>
        private static List<FiFiscalYear> _fiFiscalYears = new List<FiFiscalYear>();
        private static Dictionary<int, FiFiscalYear> _fiFiscalYearDictionary = new Dictionary<int, FiFiscalYear>();
        private static DateTime _lastCacheUpdate = DateTime.MinValue;

        /// <summary>
        /// Reloads the cache only when it is empty or over one minute old; otherwise returns at
        /// once.
        /// </summary>
        private static void LoadFiscalYears()
        {
            try
            {
                // An empty table leaves the list empty, so every call queries the database again.
                if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _fiFiscalYears.Count == 0)
                {
                    // Both collections are cleared before the query, so if loading fails they stay
                    // empty or partly filled until the next call.
                    _fiFiscalYears.Clear();
                    _fiFiscalYearDictionary.Clear();
                    // Entity Framework connection string built from the "Business" connection and
                    // the module's entity resources.
                    string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
                    using (FiAccountDataModelDataContext ent = new FiAccountDataModelDataContext(connectionString))
                    {
                        // Ordered by name descending, so GetList returns the years in that order.
                        foreach (DAL.FiFiscalYear item in ent.FiFiscalYear.OrderByDescending(fy => fy.FiscalYearName))
                        {
                            FiFiscalYear fiFiscalYear = new FiFiscalYear
                            {
                                FiscalYearID = item.FiscalYearID,
                                FiscalYearName = item.FiscalYearName,
                                FiscalYearStartDate = item.FiscalYearStartDate,
                                FiscalYearEndDate = item.FiscalYearEndDate,
                                StatusID = item.StatusID ?? -1
                            };
                            _fiFiscalYears.Add(fiFiscalYear);
                            // Dictionary.Add throws on a duplicate FiscalYearID; the exception is
                            // logged and the cache keeps the years added so far.
                            _fiFiscalYearDictionary.Add(fiFiscalYear.FiscalYearID, fiFiscalYear);
                        }
                        // The timestamp moves only after a full load, so a failed load is retried
                        // on the next call.
                        _lastCacheUpdate = DateTime.Now;
                    }
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "FiAccount.FiFiscalYear", MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Returns the cached list itself, not a copy; the next reload clears and refills the same
        /// instance.
        /// </summary>
        public static List<FiFiscalYear> GetList
        {
            get
            {
                LoadFiscalYears();
                return _fiFiscalYears;
            }
        }

        public static FiFiscalYear GetItem(int ID)
        {
            LoadFiscalYears();
            // Returns null for an unknown ID instead of throwing.
            if (_fiFiscalYearDictionary.ContainsKey(ID)) return _fiFiscalYearDictionary[ID]; else return null;
        }

        #endregion

        #region Validation

        /// <summary>
        /// Returns an instance of the Validator class for FiFiscalYear.
        /// </summary>
        public override P2Validator Validator
        {
            get
            {
                // Created on first access and reused after that, with FiscalYearID passed as the
                // key field.
                if (_validator == null) _validator = new P2Validator(Settings.Default.ModuleName, EntityName, "FiscalYearID", this);
                return _validator;
            }
        }

        #endregion
    }
}
