/*
 * Caches organisation types from the CROrganisationType table in static memory and serves them
 * through GetList and GetItem. Both call LoadOrganisationTypes first, which rebuilds an ordered
 * list and an ID-keyed dictionary together when the cache is empty or over a minute old, so every
 * caller shares the same two collections. Each instance keeps names in three languages, and
 * OrganisationTypeNameCur reads or writes the one for the current translator language.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.DAL;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.BusinessEntities
{

	public class OrganisationType
    {
        /// <summary>
        /// GetList returns this very instance, so a later reload clears and refills a list a caller
        /// may still hold.
        /// </summary>
        private static List<OrganisationType> _organisationTypes = new List<OrganisationType>();
        private static Dictionary<int, OrganisationType> _organisationTypeDictionary = new Dictionary<int, OrganisationType>();
        /// <summary>
        /// MinValue makes the first call look stale, so it triggers a load.
        /// </summary>
        private static DateTime _lastCacheUpdate = DateTime.MinValue;

        public int OrganisationTypeID { get; set; }

        public string OrganisationTypeNameEn { get; set; }

        public string OrganisationTypeNameDe { get; set; }

        public string OrganisationTypeNameAr { get; set; }


        public string OrganisationTypeNameCur
        {
            get
            {
                // Language codes other than En, De and Ar fall back to English here, and the
                // setter writes English in the same case.
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En": return OrganisationTypeNameEn;
                    case "De": return OrganisationTypeNameDe;
                    case "Ar": return OrganisationTypeNameAr;
                }

                return OrganisationTypeNameEn;

            }
            set
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En": OrganisationTypeNameEn = value;
                        break;
                    case "De": OrganisationTypeNameDe = value;
                        break;
                    case "Ar": OrganisationTypeNameAr = value;
                        break;
                    default: OrganisationTypeNameEn = value;
                        break;
                }
            }
        }




        private static void LoadOrganisationTypes()
        {
            try
            {
                // Example: loaded at t, a call at t+30s uses the cache and one at t+65s reloads;
                // an empty table leaves Count at 0, so the table is queried on every call.
                if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _organisationTypes.Count == 0)
                {
                    // Clearing first means a failed query or row leaves the cache empty or
                    // partial; the exception is only logged and the timestamp is not advanced, so
                    // the next call retries.
                    _organisationTypeDictionary.Clear();
                    _organisationTypes.Clear();

                    var connection = Dratara.Framework.Helper.Configuration.ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);

                    using (CROrganisationDataContext c = new CROrganisationDataContext(connection))
                    {

                       List<CROrganisationType> list = c.CROrganisationType.Select(act => act).ToList();

                       foreach (CROrganisationType row in list)
                        {
                            OrganisationType newOrganisationType = new OrganisationType
                            {
                                OrganisationTypeID = row.OrganisationTypeID,
                                OrganisationTypeNameEn = row.OrganisationTypeNameEn,
                                OrganisationTypeNameDe = row.OrganisationTypeNameDe,
                                OrganisationTypeNameAr = row.OrganisationTypeNameAr
                            };

                            
                            _organisationTypes.Add(newOrganisationType);
                            // A repeated OrganisationTypeID makes Dictionary.Add throw, which
                            // stops the loop and goes to the catch below.
                            _organisationTypeDictionary.Add(newOrganisationType.OrganisationTypeID, newOrganisationType);
                        }
                       _lastCacheUpdate = DateTime.Now;
                    }
                }
            
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", typeof(OrganisationType).Name, MethodInfo.GetCurrentMethod().Name));
            }
        }



        /// <summary>
        /// Returns the result from a cached dictionary, if the list exists and has been updated within the last minute.
        /// If not, it reloads the list from the datasource and stores it in the cache.
        /// </summary>
        public static List<OrganisationType> GetList
        {
            get
            {
                LoadOrganisationTypes();
                return _organisationTypes;
            }
        }
        
        public static OrganisationType GetItem(int ID)
        {
            LoadOrganisationTypes();
            // Unknown IDs, or any ID after a failed load, give null.
            if (_organisationTypeDictionary.ContainsKey(ID))
                return _organisationTypeDictionary[ID];
            return null;

        }
    }
}
