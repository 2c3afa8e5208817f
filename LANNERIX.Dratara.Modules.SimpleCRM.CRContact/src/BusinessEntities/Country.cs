/*
 * Keeps a process-wide, in-memory cache of country rows read from the XConfigCountry table. The
 * rows are held both as a list and as a dictionary keyed by CountryID. GetList and GetItem both
 * call LoadCountries first. LoadCountries rebuilds both collections from the database when the
 * cache is empty or more than a minute old. CountryNameCur picks the English, German or Arabic
 * name according to P2Translator.CultureLanguageFU. Load errors are logged and swallowed, so
 * callers see whatever the collections hold afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using system = System;
using reflection = System.Reflection.MethodBase;
using ef = System.Data.Objects;
using entities = System.Data.Objects.DataClasses;
using linq = System.Data.Linq;
using text = System.Text;
using col = System.Collections;
using xml = System.Xml;
using linqE = System.Data.Linq.ChangeAction;
using System.Data.SqlClient;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.SimpleCRM.CRContact.DAL;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact.BusinessEntities
{
    public class Country
    {
        /// <summary>
        /// Shared by all callers and kept in query order. GetList returns this very instance, so a
        /// later reload clears and refills a list that callers may still be holding.
        /// </summary>
        private static List<Country> _countries = new List<Country>();

        /// <summary>
        /// Holds the same Country objects as _countries, keyed by CountryID. The two collections
        /// are cleared and filled together so that GetItem and GetList agree.
        /// </summary>
        private static Dictionary<Int32, Country> _countryDictionary = new Dictionary<Int32, Country>();
        /// <summary>
        /// Starts at DateTime.MinValue so the first staleness check is true. It is set only after a
        /// full read, so a load that throws leaves it old and the next call tries again.
        /// </summary>
        private static DateTime _lastCacheUpdate = DateTime.MinValue;

        #region Properties

           private Int32 _countryID;
           public Int32 CountryID
           {
               get
               {
                   return this._countryID;
               }
               set
               {
                   this._countryID = value;
               }
           }

           private String _countryNameEn;
           public String CountryNameEn
           {
               get
               {
                   return this._countryNameEn;
               }
               set
               {
                   this._countryNameEn = value;
               }
           }

           private String _countryNameDe;
           public String CountryNameDe
           {
               get
               {
                   return this._countryNameDe;
               }
               set
               {
                   this._countryNameDe = value;
               }
           }

           private String _countryNameAr;
           public String CountryNameAr
           {
               get
               {
                   return this._countryNameAr;
               }
               set
               {
                   this._countryNameAr = value;
               }
           }
        /// <summary>
        /// Returns the name for the current culture language code. Any code other than "En", "De"
        /// or "Ar", including null, falls back to the English name.
        /// </summary>
        public string CountryNameCur
        {
            get
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En":
                        return CountryNameEn;
                    case "De":
                        return CountryNameDe;
                    case "Ar":
                        return CountryNameAr;
                    default:
                        return CountryNameEn;
                }
            }
            set
            {
                // Writes to the same field the getter would read for the current language, so
                // setting and then reading CountryNameCur round-trips under one culture.
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En":
                        CountryNameEn = value;
                        break;
                    case "De":
                        CountryNameDe = value;
                        break;
                    case "Ar":
                        CountryNameAr = value;
                        break;
                    default:
                        CountryNameEn = value;
                        break;
                }
            }
        }
      
   
        #endregion

        #region Methods

        private static void LoadCountries()
        {
            try
            {
                // Example: after a load at time t, a call at t+30s compares t against t-30s, finds
                // it not older, and keeps the cache. A call at t+65s finds t older than t+5s and
                // reloads. An empty table leaves Count at 0, so every call queries again.
                if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _countries.Count == 0)
                {
                    // Both collections are emptied before the query so that rows removed from the
                    // table disappear from the cache. Until the loop finishes, readers see a
                    // partial set.
                    _countryDictionary.Clear();
                    _countries.Clear();

                    string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                    using (CRContactDataContext context = new CRContactDataContext(connectionString))
                    {
                        var entities = from act
                                          in context.XConfigCountry
                                       select act;
                        foreach (var entity in entities)
                        {
                            Country item = new Country
                            {
                                CountryID = entity.CountryID,
                                CountryNameEn = entity.CountryNameEn,
                                CountryNameDe = entity.CountryNameDe,
                                CountryNameAr = entity.CountryNameAr
                            };
                            _countries.Add(item);
                            // Add throws on a repeated CountryID. The item is then already in the
                            // list but not in the dictionary, and the exception ends the load and
                            // is logged below.
                            _countryDictionary.Add(item.CountryID, item);
                        }
                        _lastCacheUpdate = DateTime.Now;
                    }
                }
            }
            catch (Exception exc)
            {
                // The error is logged under "Country.LoadCountries" and not rethrown, so GetList
                // and GetItem still return normally.
                P2ExceptionHandler.LogException(exc, String.Format("{0}.{1}", "Country", System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        public static List<Country> GetList
        {
            get
            {
                LoadCountries();
                // This is the cached list itself, not a copy.
                return _countries;
            }
        }

        public static Country GetItem(Int32 ID)
        {
            LoadCountries();
            // An unknown ID, or a failed load, yields null rather than an exception.
            if (_countryDictionary.ContainsKey(ID))
                return _countryDictionary[ID];
            else
                return null;
        }
        #endregion

    }
}
