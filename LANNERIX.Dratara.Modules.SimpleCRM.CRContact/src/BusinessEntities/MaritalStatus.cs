using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using LANNERIX.Dratara.Modules.SimpleCRM.CRContact.DAL;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact.BusinessEntities
{

	/// <summary>
	/// Caches marital statuses in static fields shared by all callers, refreshed from the database
	/// when older than one minute.
	/// </summary>
	public class MaritalStatus
    {
        /// <summary>
        /// GetList returns this same instance, so holders see it cleared and refilled whenever the
        /// cache reloads.
        /// </summary>
        private static List<MaritalStatus> _maritalStatuses = new List<MaritalStatus>();
        private static Dictionary<int, MaritalStatus> _maritalStatusDictionary = new Dictionary<int, MaritalStatus>();
        private static DateTime _lastCacheUpdate = DateTime.MinValue;

        public int MaritalStatusID { get; set; }

        public string MaritalStatusNameEn { get; set; }

        public string MaritalStatusNameDe { get; set; }

        public string MaritalStatusNameAr { get; set; }


        /// <summary>
        /// Reads or writes the name for the current UI language; an unmatched language uses the
        /// English name.
        /// </summary>
        public string MaritalStatusNameCur
        {
            get
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En": return MaritalStatusNameEn;
                    case "De": return MaritalStatusNameDe;
                    case "Ar": return MaritalStatusNameAr;
                }

                return MaritalStatusNameEn;

            }
            set
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En":
                        MaritalStatusNameEn = value;
                        break;
                    case "De":
                        MaritalStatusNameDe = value;
                        break;
                    case "Ar":
                        MaritalStatusNameAr = value;
                        break;
                    default:
                        MaritalStatusNameEn = value;
                        break;
                }
            }
        }

       

        private static void LoadMaritalStatuss()
        {
            try
            {
                // Reloads when the cache is over a minute old or empty; an empty table therefore
                // queries the database on every call.
                if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _maritalStatuses.Count == 0)
                {
                    // Cleared first, so a failure below leaves the cache empty or partial until
                    // the next successful load.
                    _maritalStatusDictionary.Clear();
                    _maritalStatuses.Clear();

                    var connection = Dratara.Framework.Helper.Configuration.ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);

                    using (CRContactDataContext c = new CRContactDataContext(connection))
                    {

                        List<XConfigMaritalStatus> list = c.XConfigMaritalStatus.Select(act => act).ToList();

                        foreach (XConfigMaritalStatus row in list)
                        {
                            MaritalStatus newMaritalStatus = new MaritalStatus
                            {
                                MaritalStatusID = row.MaritalStatusID,
                                MaritalStatusNameEn = row.MaritalStatusNameEn,
                                MaritalStatusNameDe = row.MaritalStatusNameDe,
                                MaritalStatusNameAr = row.MaritalStatusNameAr
                            };


                            _maritalStatuses.Add(newMaritalStatus);
                            // A duplicate MaritalStatusID makes Add throw, which is logged below
                            // and leaves the cache partial.
                            _maritalStatusDictionary.Add(newMaritalStatus.MaritalStatusID, newMaritalStatus);
                        }
                        // Stamped only after a complete load, so a partial load is retried.
                        _lastCacheUpdate = DateTime.Now;
                    }
                }

            }
            catch (Exception ex)
            {
                // Exceptions are logged, not rethrown; callers receive the current collections
                // unchanged.
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", typeof(MaritalStatus).Name, MethodInfo.GetCurrentMethod().Name));
            }
        }



        /// <summary>
        /// Returns the result from a cached dictionary, if the list exists and has been updated within the last minute.
        /// If not, it reloads the list from the datasource and stores it in the cache.
        /// </summary>
        public static List<MaritalStatus> GetList
        {
            get
            {
                LoadMaritalStatuss();
                return _maritalStatuses;
            }
        }

        /// <summary>
        /// Returns null for an unknown ID or when loading failed.
        /// </summary>
        public static MaritalStatus GetItem(int ID)
        {
            LoadMaritalStatuss();
            if (_maritalStatusDictionary.ContainsKey(ID))
                return _maritalStatusDictionary[ID];
            return null;

        }
    }
}
