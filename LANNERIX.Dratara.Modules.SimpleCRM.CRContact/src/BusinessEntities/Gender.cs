using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using LANNERIX.Dratara.Modules.SimpleCRM.CRContact.DAL;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact.BusinessEntities
{

	/// <summary>
	/// Caches genders in static fields shared by all callers, refreshed from the database
	/// when older than one minute.
	/// </summary>
	public class Gender
    {
        /// <summary>
        /// GetList returns this same instance, so holders see it cleared and refilled whenever the
        /// cache reloads.
        /// </summary>
        private static List<Gender> _genders = new List<Gender>();
        private static Dictionary<int, Gender> _genderDictionary = new Dictionary<int, Gender>();
        private static DateTime _lastCacheUpdate = DateTime.MinValue;

        public int GenderID { get; set; }

        public string GenderNameEn { get; set; }

        public string GenderNameDe { get; set; }

        public string GenderNameAr { get; set; }


        /// <summary>
        /// Reads or writes the name for the current UI language; an unmatched language uses the
        /// English name.
        /// </summary>
        public string GenderNameCur
        {
            get
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En": return GenderNameEn;
                    case "De": return GenderNameDe;
                    case "Ar": return GenderNameAr;
                }

                return GenderNameEn;

            }
            set
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En":
                        GenderNameEn = value;
                        break;
                    case "De":
                        GenderNameDe = value;
                        break;
                    case "Ar":
                        GenderNameAr = value;
                        break;
                    default:
                        GenderNameEn = value;
                        break;
                }
            }
        }

       

        private static void LoadGenders()
        {
            try
            {
                // Reloads when the cache is over a minute old or empty; an empty table therefore
                // queries the database on every call.
                if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _genders.Count == 0)
                {
                    // Cleared first, so a failure below leaves the cache empty or partial until
                    // the next successful load.
                    _genderDictionary.Clear();
                    _genders.Clear();

                    var connection = Dratara.Framework.Helper.Configuration.ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);

                    using (CRContactDataContext c = new CRContactDataContext(connection))
                    {

                        List<XConfigGender> list = c.XConfigGender.Select(act => act).ToList();

                        foreach (XConfigGender row in list)
                        {
                            Gender newGender = new Gender
                            {
                                GenderID = row.GenderID,
                                GenderNameEn = row.GenderNameEn,
                                GenderNameDe = row.GenderNameDe,
                                GenderNameAr = row.GenderNameAr
                            };


                            _genders.Add(newGender);
                            // A duplicate GenderID makes Add throw, which is logged below
                            // and leaves the cache partial.
                            _genderDictionary.Add(newGender.GenderID, newGender);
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
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", typeof(Gender).Name, MethodInfo.GetCurrentMethod().Name));
            }
        }



        /// <summary>
        /// Returns the result from a cached dictionary, if the list exists and has been updated within the last minute.
        /// If not, it reloads the list from the datasource and stores it in the cache.
        /// </summary>
        public static List<Gender> GetList
        {
            get
            {
                LoadGenders();
                return _genders;
            }
        }

        /// <summary>
        /// Returns null for an unknown ID or when loading failed.
        /// </summary>
        public static Gender GetItem(int ID)
        {
            LoadGenders();
            if (_genderDictionary.ContainsKey(ID))
                return _genderDictionary[ID];
            return null;

        }
    }
}
