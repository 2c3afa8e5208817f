/*
 * Holds VAT categories, each with names in three languages and a percentage, and keeps a static
 * cache of all rows read from the FiVATCategory table. GetList and GetItem both call
 * LoadVATCategories first. That method refills the list and the ID dictionary when the cache is
 * empty or more than a minute old, so both lookups hand out the same objects. VATCategoryNameCur
 * picks the name field that matches the current culture language.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.DAL;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.Properties;
using System.Reflection;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.BusinessEntities
{
    public class VATCategory
    {
        //=====================================================================================
        #region Properties
        public int VATCategoryID { get; set; }
        public string VATCategoryNameEn { get; set; }
        public string VATCategoryNameDe { get; set; }
        public string VATCategoryNameAr { get; set; }
        public Decimal? VATPercentage { get; set; }

        /// <summary>
        /// Reads and writes the name for the language code in P2Translator.CultureLanguageFU. Any
        /// code other than En, De or Ar falls back to the English name, so setting it under such a
        /// culture overwrites VATCategoryNameEn.
        /// </summary>
        public string VATCategoryNameCur
        {
            get
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En": return VATCategoryNameEn;
                    case "De": return VATCategoryNameDe;
                    case "Ar": return VATCategoryNameAr;
                    default: return VATCategoryNameEn;
                }
            }
            set
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En": VATCategoryNameEn = value; break;
                    case "De": VATCategoryNameDe = value; break;
                    case "Ar": VATCategoryNameAr = value; break;
                    default: VATCategoryNameEn = value; break;
                }
            }
        }
        #endregion
        //=====================================================================================

        string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);

        #region CACHE
        /// <summary>
        /// Shared by every caller in the process. The list keeps the order the query returns, and
        /// the dictionary maps VATCategoryID to the same instances.
        /// </summary>
        static List<VATCategory> _vatCategories = new List<VATCategory>();
        static Dictionary<int, VATCategory> _vatCategoryDictionary = new Dictionary<int, VATCategory>();
        /// <summary>
        /// MinValue makes the first call always load.
        /// </summary>
        static DateTime _lastCacheUpdate = DateTime.MinValue;

        static void LoadVATCategories()
        {
            try
            {
                // Reloads when the last load is more than one minute old or nothing is cached. If
                // the load finished at T, a call at T+30s reuses the cache and a call at T+65s
                // rereads the table. An empty table keeps the count at zero, so every call rereads
                // it.
                if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _vatCategories.Count == 0)
                {
                    // Clearing in place keeps the same list instance that callers of GetList
                    // already hold, and rows deleted from the table drop out.
                    _vatCategoryDictionary.Clear();
                    _vatCategories.Clear();

                    string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                    using (SCProductDataContext db = new SCProductDataContext(connectionString))
                    {
                        var result = from act in db.FiVATCategory select act;
                        foreach (FiVATCategory row in result)
                        {
                            VATCategory vatCategory = new VATCategory() { 
                                VATCategoryID = row.VATCategoryID,
                                VATCategoryNameEn = row.VATCategoryNameEn,
                                VATCategoryNameDe = row.VATCategoryNameDe,
                                VATCategoryNameAr = row.VATCategoryNameAr, 
                                VATPercentage = row.VATPercentage
                                };
                            _vatCategories.Add(vatCategory);
                            // Add throws on a repeated VATCategoryID. The catch below logs it, the
                            // collections stay partly filled and the timestamp keeps its earlier
                            // value.
                            _vatCategoryDictionary.Add(vatCategory.VATCategoryID, vatCategory);
                        }
                        _lastCacheUpdate = DateTime.Now;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged, not rethrown, so callers get whatever the collections hold
                // at that point, possibly nothing.
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "VATCategory", MethodBase.GetCurrentMethod().Name));
            }
        }

        public static List<VATCategory> GetList
        {
            get
            {
                LoadVATCategories();
                // Returns the shared list itself, which a later reload clears and refills under
                // the caller.
                return _vatCategories;
            }
        }

        public static VATCategory GetItem(int ID)
        {
            LoadVATCategories();
            // An unknown ID yields null instead of an exception.
            if (_vatCategoryDictionary.ContainsKey(ID)) return _vatCategoryDictionary[ID];
            return null;
        }
        #endregion CACHE

    }
}
