/*
 * Keeps an in-memory lookup of account categories read from the business database, held in static
 * fields that every caller of the class shares. GetList and GetItem each call
 * LoadAccountCategories first. That method rebuilds the whole cache when it is empty or more than
 * a minute old, and otherwise leaves it alone. Each entry carries a name in three languages, and
 * FiAccountCategoryNameCur picks one by the current UI language.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Framework.BOLBase;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.DAL;
using System.Windows;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities
{
    /// <summary>
    /// Class used for Lookups (cached)
    /// </summary>
    class FiAccountCategory
    {
        #region Cache

        /// <summary>
        /// Cached rows in query order. GetList returns this very list object, so a later reload
        /// clears and refills the list that callers already hold.
        /// </summary>
        private static List<FiAccountCategory> _fiAccountCategories = new List<FiAccountCategory>();
        /// <summary>
        /// Holds the same entries keyed by ID for GetItem. It stays in step with the list because
        /// both are cleared and filled together.
        /// </summary>
        private static Dictionary<int, FiAccountCategory> _fiAccountCategoryDictionary = new Dictionary<int, FiAccountCategory>();
        /// <summary>
        /// MinValue makes the first call always look stale.
        /// </summary>
        private static DateTime _lastCacheUpdate = DateTime.MinValue;

        #endregion

        #region Class Properties
        public int FiAccountCategoryID { get; set; }
        public string FiAccountCategoryNameEn { get; set; }
        public string FiAccountCategoryNameDe { get; set; }
        public string FiAccountCategoryNameAr { get; set; }

        public string FiAccountCategoryNameCur
        {
            get
            {
                // Any language code other than En, De or Ar falls back to the English name.
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En": return FiAccountCategoryNameEn;
                    case "De": return FiAccountCategoryNameDe;
                    case "Ar": return FiAccountCategoryNameAr;
                }
                return FiAccountCategoryNameEn;
            }
            set
            {
                // Unknown language codes write the English name, which matches the getter's
                // fallback.
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En": FiAccountCategoryNameEn = value; break;
                    case "De": FiAccountCategoryNameDe = value; break;
                    case "Ar": FiAccountCategoryNameAr = value; break;
                    default: FiAccountCategoryNameEn = value; break;
                }
            }
        }

        #endregion

        #region Static methods

        private static void LoadAccountCategories()
        {
            try
            {
                //check lastCacheUpdate and refresh if older then 1 min
                if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _fiAccountCategories.Count == 0)
                {
                    // Reached when the cache is empty or stale. For example, with a load at t, a
                    // call at t+45s compares t with t-15s and keeps the cache. A call at t+90s
                    // compares t with t+30s and reloads.
                    _fiAccountCategories.Clear();
                    _fiAccountCategoryDictionary.Clear();
                    //Get an instance of a DataContext.
                    string conString = ConfigurationSetUp.GetEntConnectionString("Business", LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Properties.Settings.Default.EntityResources);
                    using (FiAccountDataModelDataContext context = new FiAccountDataModelDataContext(conString))
                    {
                        IQueryable<DAL.FiAccountCategory> results = from act in context.FiAccountCategory
                                                                        select act;

                        foreach (DAL.FiAccountCategory rec in results)
                        {
                            FiAccountCategory newFiAccountCategory = new FiAccountCategory
                            {
                                FiAccountCategoryID = rec.FiAccountCategoryID,
                                FiAccountCategoryNameEn = rec.FiAccountCategoryNameEn,
                                FiAccountCategoryNameDe = rec.FiAccountCategoryNameDe,
                                FiAccountCategoryNameAr = rec.FiAccountCategoryNameAr,
                            };
                            _fiAccountCategories.Add(newFiAccountCategory);
                            // Dictionary.Add throws on a duplicate ID. The catch then logs it and
                            // leaves the cache partly filled.
                            _fiAccountCategoryDictionary.Add(newFiAccountCategory.FiAccountCategoryID, newFiAccountCategory);
                        }
                        // The stamp is set only after every row has been read. After a failed read
                        // it keeps its old value, so the next call reloads again.
                        _lastCacheUpdate = DateTime.Now;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so callers get whatever the list and
                // dictionary hold at that point, which may be nothing.
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "FiAccountCategory", System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        public static List<FiAccountCategory> GetList
        {
            get
            {
                LoadAccountCategories();
                return _fiAccountCategories;
            }
        }

        public static FiAccountCategory GetItem(int ID)
        {
            LoadAccountCategories();

            // An unknown ID yields null rather than an exception.
            if (_fiAccountCategoryDictionary.ContainsKey(ID))
                return _fiAccountCategoryDictionary[ID];
            else
                return null;
        }

        #endregion

    }
}
