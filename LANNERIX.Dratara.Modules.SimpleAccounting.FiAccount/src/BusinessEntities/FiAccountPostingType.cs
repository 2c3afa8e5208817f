/*
 * Keeps an in-memory lookup of account posting types, loaded from the business database into
 * static fields shared by all callers. GetList and GetItem each run LoadAccountPostingTypes first.
 * That method rebuilds the cache when it is empty or was filled more than a minute ago, and
 * otherwise leaves it untouched. FiAccountPostingTypeNameCur reads or writes the English, German
 * or Arabic name according to the current UI language.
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
    class FiAccountPostingType
    {
        #region Cache

        /// <summary>
        /// Rows kept in query order. GetList hands out this same list object, which each reload
        /// clears and refills in place.
        /// </summary>
        private static List<FiAccountPostingType> _fiAccountPostingTypes = new List<FiAccountPostingType>();
        /// <summary>
        /// Gives ID lookups for GetItem and is rebuilt together with the list.
        /// </summary>
        private static Dictionary<int, FiAccountPostingType> _fiAccountPostingTypeDictionary = new Dictionary<int, FiAccountPostingType>();
        /// <summary>
        /// Starts at MinValue so the first access triggers a load.
        /// </summary>
        private static DateTime _lastCacheUpdate = DateTime.MinValue;

        #endregion

        #region Class Properties
        public int FiAccountPostingTypeID { get; set; }
        public string FiAccountPostingTypeNameEn { get; set; }
        public string FiAccountPostingTypeNameDe { get; set; }
        public string FiAccountPostingTypeNameAr { get; set; }

        public string FiAccountPostingTypeNameCur
        {
            get
            {
                // Language codes other than En, De and Ar return the English name.
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En": return FiAccountPostingTypeNameEn;
                    case "De": return FiAccountPostingTypeNameDe;
                    case "Ar": return FiAccountPostingTypeNameAr;
                }
                return FiAccountPostingTypeNameEn;
            }
            set
            {
                // The default branch stores into the English name, so text set under an unknown
                // language is read back through the getter's English fallback.
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En": FiAccountPostingTypeNameEn = value; break;
                    case "De": FiAccountPostingTypeNameDe = value; break;
                    case "Ar": FiAccountPostingTypeNameAr = value; break;
                    default: FiAccountPostingTypeNameEn = value; break;
                }
            }
        }

        #endregion

        #region Static methods

        private static void LoadAccountPostingTypes()
        {
            try
            {
                //check lastCacheUpdate and refresh if older then 1 min
                if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _fiAccountPostingTypes.Count == 0)
                {
                    // Both collections are emptied before the query runs. If the query then fails,
                    // they stay empty or partly filled until a later call succeeds.
                    _fiAccountPostingTypes.Clear();
                    _fiAccountPostingTypeDictionary.Clear();
                    //Get an instance of a DataContext.
                    string conString = ConfigurationSetUp.GetEntConnectionString("Business", LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Properties.Settings.Default.EntityResources);
                    // The data context is disposed as soon as the loop ends, so every row is
                    // copied into a plain object first.
                    using (FiAccountDataModelDataContext context = new FiAccountDataModelDataContext(conString))
                    {
                        IQueryable<DAL.FiAccountPostingType> results = from act in context.FiAccountPostingType
                                                                       select act;

                        foreach (DAL.FiAccountPostingType rec in results)
                        {
                            FiAccountPostingType newFiAccountPostingType = new FiAccountPostingType
                            {
                                FiAccountPostingTypeID = rec.FiAccountPostingTypeID,
                                FiAccountPostingTypeNameEn = rec.FiAccountPostingTypeNameEn,
                                FiAccountPostingTypeNameDe = rec.FiAccountPostingTypeNameDe,
                                FiAccountPostingTypeNameAr = rec.FiAccountPostingTypeNameAr,
                            };
                            _fiAccountPostingTypes.Add(newFiAccountPostingType);
                            // A duplicate posting type ID makes Add throw, which ends the loop and
                            // is logged by the catch below.
                            _fiAccountPostingTypeDictionary.Add(newFiAccountPostingType.FiAccountPostingTypeID, newFiAccountPostingType);
                        }
                        // Only a complete read updates the stamp. After a failure the old stamp
                        // stays, so the next call retries the load.
                        _lastCacheUpdate = DateTime.Now;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed. The class name and the current method
                // name form the log context.
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "FiAccountPostingType", System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        public static List<FiAccountPostingType> GetList
        {
            get
            {
                LoadAccountPostingTypes();
                return _fiAccountPostingTypes;
            }
        }

        public static FiAccountPostingType GetItem(int ID)
        {
            LoadAccountPostingTypes();

            // IDs not in the cache, including -1, return null.
            if (_fiAccountPostingTypeDictionary.ContainsKey(ID))
                return _fiAccountPostingTypeDictionary[ID];
            else
                return null;
        }

        #endregion

    }
}
