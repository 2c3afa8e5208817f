/*
 * Keeps an in-memory cache of the country rows read from XConfigCountry, stored as a list in query
 * order and as a dictionary keyed by CountryID, both holding the same Country instances. Every
 * call to GetList or GetItem first runs LoadCountries, which reloads both collections when the
 * cache is more than a minute old or empty. CountryNameCur reads or writes whichever of the three
 * name fields matches P2Translator.CultureLanguageFU.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.DAL;
using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.Properties;
using LANNERIX.Dratara.Framework.Helper;
using System.Resources;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.BusinessEntities
{
    public class Country
    {
        private static List<Country> _countries = new List<Country>();
        private static Dictionary<int, Country> _countryDictionary = new Dictionary<int, Country>();

        /// <summary>
        /// Starting at DateTime.MinValue makes the first LoadCountries call always query the
        /// database.
        /// </summary>
        private static DateTime _lastCacheUpdate = DateTime.MinValue;

        public int CountryID { get; set; }
        public string CountryNameEn { get; set; }
        public string CountryNameDe { get; set; }
        public string CountryNameAr { get; set; }
        public string CountryNameCur
        {
            get
            {
                // Any code other than the three listed falls back to English, so "Fr" returns
                // CountryNameEn.
                switch(P2Translator.CultureLanguageFU)
                {
                    case "En": return CountryNameEn;
                    case "De": return CountryNameDe;
                    case "Ar": return CountryNameAr;
                    default : return CountryNameEn;
                }
            }
            // The setter changes only the field for the current language, and unknown codes
            // overwrite the English name.
            set
            {    switch(P2Translator.CultureLanguageFU)
                {
                    case "En": CountryNameEn = value;
                        break;
                    case "De": CountryNameDe = value;
                        break;
                    case "Ar": CountryNameAr = value;
                        break;
                    default: CountryNameEn = value;
                        break;
                }
            }
        
        }

        private static void LoadCountries()
        {
            try
            {
                // Example: with the last update at 10:00:00, a call at 10:00:50 gives a cutoff of
                // 09:59:50 and reuses the cache, while a call at 10:01:30 gives 10:00:30 and
                // reloads. An empty table keeps the count at zero, so every call queries again.
                if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _countries.Count == 0)
                {
                    // Both collections are cleared before the query runs. If the query fails
                    // partway, they keep only the rows added so far, and because _lastCacheUpdate
                    // is left unchanged, the next call retries.
                    _countryDictionary.Clear();
                    _countries.Clear();


                    string connectionStringAksScram = Dratara.Framework.Helper.Configuration.ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
                    using (CROrganisationDataContext entityContext = new CROrganisationDataContext(connectionStringAksScram))
                    {
                        var data = from act in entityContext.XConfigCountry
                                   select act;
                        foreach (var i in data)
                        {
                            Country country = new Country()
                            {
                                CountryID = i.CountryID,
                                CountryNameEn = i.CountryNameEn,
                                CountryNameDe = i.CountryNameDe,
                                CountryNameAr = i.CountryNameAr
                            };
                            _countries.Add(country);
                            // Dictionary.Add throws on a duplicate CountryID, which ends the load
                            // and goes to the catch below.
                            _countryDictionary.Add(country.CountryID, country);
                        }
                        _lastCacheUpdate = DateTime.Now;
                    }
                }
            }
            catch(Exception ex)
            {
                // The exception is only logged, so callers get whatever the collections hold at
                // that moment.
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "Country", MethodInfo.GetCurrentMethod().Name));
            }
        }

        public static List<Country> GetList
        {
            get
            {
                LoadCountries();
                // The shared cache list is returned itself, so changes a caller makes to it remain
                // until the next reload.
                return _countries;
            }
        }

        public static Country GetItem(int ID)
        {
            LoadCountries();

            // An ID that is not in the cache yields null rather than an exception.
            if (_countryDictionary.ContainsKey(ID))
                return _countryDictionary[ID];
            else
                return null;
        }
    }
}
