/*
 * Keeps an in-memory lookup of account types and serves as a business object with a validator.
 * Account types are read from the business database into static fields shared by all callers.
 * GetList and GetItem reload them when the cache is empty or older than a minute. Each type holds
 * the IDs of its category, balance type and posting type. The …NameCur properties turn those IDs
 * into display names through the matching cached lookups, so reading one property can trigger a
 * reload of another lookup table. Names are chosen by the current UI language, with English as the
 * fallback.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Framework.BOLBase;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.DAL;
using System.Linq;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities
{
    /// <summary>
    /// Class used for Lookups (cached)
    /// </summary>
    public class FiAccountType : BizObject
    {
        #region Cache

        /// <summary>
        /// This list object is returned by GetList and is cleared and refilled in place on every
        /// reload.
        /// </summary>
        private static List<FiAccountType> _fiAccountTypes = new List<FiAccountType>();
        /// <summary>
        /// Holds the same entries keyed by FiAccountTypeID for GetItem.
        /// </summary>
        private static Dictionary<int, FiAccountType> _fiAccountTypeDictionary = new Dictionary<int, FiAccountType>();
        /// <summary>
        /// MinValue guarantees a load on first use.
        /// </summary>
        private static DateTime _lastCacheUpdate = DateTime.MinValue;
        #endregion

        #region Class Properties

        public int FiAccountTypeID { get; set; }

        public string FiAccountTypeNameEn { get; set; }
        public string FiAccountTypeNameDe { get; set; }
        public string FiAccountTypeNameAr { get; set; }
        /// <summary>
        /// Set to -1 when the database column is null. The same holds for the two IDs below.
        /// </summary>
        public int FiAccountCategoryID { get; set; }
        public int FiAccountBalanceTypeID { get; set; }
        public int FiAccountPostingTypeID { get; set; }

        public string FiAccountTypeNameCur
        {
            get
            {
                // Any code other than En, De or Ar returns the English name.
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En": return FiAccountTypeNameEn;
                    case "De": return FiAccountTypeNameDe;
                    case "Ar": return FiAccountTypeNameAr;
                }
                return FiAccountTypeNameEn;
            }
            set
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En": FiAccountTypeNameEn = value; break;
                    case "De": FiAccountTypeNameDe = value; break;
                    case "Ar": FiAccountTypeNameAr = value; break;
                    // Unknown language codes store into the English name.
                    default: FiAccountTypeNameEn = value; break;
                }
            }
        }

        public string FiAccountCategoryNameCur
        {
            get
            {
                // This goes through the category cache, which may reload that table here. A -1 or
                // unknown ID finds nothing and gives an empty string.
                FiAccountCategory ct = FiAccountCategory.GetItem(FiAccountCategoryID);
                if (ct != null)
                    return ct.FiAccountCategoryNameCur;
                else
                    return "";
            }
        }

        public string FiAccountBalanceTypeNameCur
        {
            get
            {
                // An ID with no cached balance type, such as -1 from a null column, gives an empty
                // string.
                FiAccountBalanceType ct = FiAccountBalanceType.GetItem(FiAccountBalanceTypeID);
                if (ct != null)
                    return ct.FiAccountBalanceTypeNameCur;
                else
                    return "";
            }
        }

        public string FiAccountPostingTypeNameCur
        {
            get
            {
                // The posting type cache refreshes itself on this call if it is stale. A missing
                // ID gives an empty string.
                FiAccountPostingType ct = FiAccountPostingType.GetItem(FiAccountPostingTypeID);
                if (ct != null)
                    return ct.FiAccountPostingTypeNameCur;
                else
                    return "";
            }

        }
        #endregion

        #region Static methods

        private static void LoadAccountTypes()
        {
            //check lastCacheUpdate and refresh if older then 1 min
            if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _fiAccountTypes.Count == 0)
            {
                // The collections are cleared before the connection string is read. That read sits
                // outside the try, so an exception from it reaches the caller with the cache
                // already empty.
                _fiAccountTypes.Clear();
                _fiAccountTypeDictionary.Clear();
                //Get an instance of a DataContext.
                string conString = ConfigurationSetUp.GetEntConnectionString("Business", LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Properties.Settings.Default.EntityResources);
                try
                {
                    using (FiAccountDataModelDataContext context = new FiAccountDataModelDataContext(conString))
                    {
                        IQueryable<DAL.FiAccountType> results = from act in context.FiAccountType
                                                                            select act;

                        foreach (DAL.FiAccountType rec in results)
                        {
                            FiAccountType newFiAccountType = new FiAccountType
                            {
                                FiAccountTypeID = rec.FiAccountTypeID,
                                FiAccountTypeNameEn = rec.FiAccountTypeNameEn,
                                FiAccountTypeNameDe = rec.FiAccountTypeNameDe,
                                FiAccountTypeNameAr = rec.FiAccountTypeNameAr,
                                FiAccountCategoryID = rec.FiAccountCategoryID.GetValueOrDefault(-1),
                                FiAccountBalanceTypeID = rec.FiAccountBalanceTypeID.GetValueOrDefault(-1),
                                FiAccountPostingTypeID = rec.FiAccountPostingTypeID.GetValueOrDefault(-1)
                            };
                            _fiAccountTypes.Add(newFiAccountType);
                            // A duplicate type ID throws here, and the catch below logs it.
                            _fiAccountTypeDictionary.Add(newFiAccountType.FiAccountTypeID, newFiAccountType);
                        }
                        // The stamp is updated only after every row has been copied, so a failed
                        // load is retried on the next call.
                        _lastCacheUpdate = DateTime.Now;
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged and not rethrown, so callers see a partial or empty
                    // cache.
                    P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "FiAccountType", System.Reflection.MethodBase.GetCurrentMethod().Name));
                }
            }
        }

        public static List<FiAccountType> GetList
        {
            get
            {
                LoadAccountTypes();
                return _fiAccountTypes;
            }
        }

        public static FiAccountType GetItem(int ID)
        {
            LoadAccountTypes();

            // Returns null for an ID not present in the current cache.
            if (_fiAccountTypeDictionary.ContainsKey(ID))
                return _fiAccountTypeDictionary[ID];
            else
                return null;
        }

        #endregion

        #region Validation Methods
        public override P2Validator Validator
        {
            get
            {
                // The validator is created on first access and then reused. It is bound to this
                // instance with FiAccountTypeID as its key field.
                if (_validator == null)
                    _validator = new P2Validator(LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Properties.Settings.Default.ModuleName, EntityName, "FiAccountTypeID", this);
                return _validator;
            }
        }
        #endregion
    }
}
