/*
 * Caches all VAT categories in static memory, loading them from the FiVATCategory table through
 * the entity data context. A list and an ID dictionary share the same objects, and both are
 * refilled whenever the cache is older than one minute or empty. GetList and GetItem each call
 * LoadVATCategories first, so every read can trigger a reload. Each instance returns its display
 * name in the current UI language.
 */
using System;
using LANNERIX.Dratara.Modules.SimpleSCM.SCProductStock.DAL;
using LANNERIX.Dratara.Modules.SimpleSCM.SCProductStock;
using System.Linq;
using System.Collections.Generic;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using System.Reflection;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProductStock.BusinessEntities
{
    public class VATCategory
    {
        /// <summary>
        /// These static fields are shared by every caller in the process, and a reload clears and
        /// refills the same list and dictionary.
        /// </summary>
        private static List<VATCategory> _vatCategories = new List<VATCategory>();
        private static Dictionary<int, VATCategory> _vatCategoryDictionary = new Dictionary<int, VATCategory>();
        /// <summary>
        /// MinValue makes the first time check fail, so the first read always loads.
        /// </summary>
        private static DateTime _lastCacheUpdate = DateTime.MinValue;
        public int VATCategoryID { get; set; }
        public string VATCategoryNameEn { get; set; }
        public string VATCategoryNameDe { get; set; }
        public string VATCategoryNameAr { get; set; }
        /// <summary>
        /// Picks the name for the language code in P2Translator.CultureLanguageFU; the getter and
        /// setter use the same mapping.
        /// </summary>
        public string VATCategoryNameCur
        {
            get
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En":
                        return VATCategoryNameEn;
                    case "De":
                        return VATCategoryNameDe;
                    case "Ar":
                        return VATCategoryNameAr;
                    // Any other code, for example "Fr", falls back to the English name; the setter
                    // likewise writes the English name.
                    default:
                        return VATCategoryNameEn;
                }
            }
            set
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En":
                        VATCategoryNameEn = value; break;
                    case "De":
                        VATCategoryNameDe = value; break;
                    case "Ar":
                        VATCategoryNameAr = value; break;
                    default:
                        VATCategoryNameEn = value; break;
                }
            } 
        }

        private static void LoadVATCategories()
        {
            try
            {
                // Example: if the last load was at 10:00:00, a read at 10:00:30 uses the cache and
                // a read at 10:01:05 reloads it.
                if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _vatCategories.Count == 0)
                {
                    // Both collections are emptied in place, so a list a caller got earlier from
                    // GetList is emptied and refilled too.
                    _vatCategoryDictionary.Clear();
                    _vatCategories.Clear();

                    // Connect to the Entity Framework via the data base
                    string _entityConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                    using (SCProductStockDataContext _SCProductDataContext = new SCProductStockDataContext(_entityConnectionString))
                    {
                        // Query
                        var _List = from act in _SCProductDataContext.FiVATCategory
                                     select act;

                        // Execute
                        foreach (FiVATCategory priL in _List)
                        {
                            VATCategory _vat = new VATCategory
                            {
                                VATCategoryID = priL.VATCategoryID,
                                VATCategoryNameEn = priL.VATCategoryNameEn,
                                VATCategoryNameDe = priL.VATCategoryNameDe,
                                VATCategoryNameAr = priL.VATCategoryNameAr
                            };
                            _vatCategories.Add(_vat);
                            // A duplicate VATCategoryID makes Add throw; the catch below logs it,
                            // and the rows added so far stay in the cache.
                            _vatCategoryDictionary.Add(_vat.VATCategoryID, _vat);
                        }
                        // The timestamp moves only after every row has loaded, so after a failure
                        // the next read tries again.
                        _lastCacheUpdate = DateTime.Now;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, never rethrown, so callers may get an empty or partial
                // list.
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "VATCategory", System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        public static List<VATCategory> GetList
        {
            get 
            {
                LoadVATCategories();
                // Returns the shared cache list itself rather than a copy.
                return _vatCategories;
            }
        }

        public static VATCategory GetItem(int ID)
        {
            LoadVATCategories();
            if (_vatCategoryDictionary.ContainsKey(ID))
                return _vatCategoryDictionary[ID];
            // Unknown IDs give null instead of throwing.
            return null;
        }
    }
}
