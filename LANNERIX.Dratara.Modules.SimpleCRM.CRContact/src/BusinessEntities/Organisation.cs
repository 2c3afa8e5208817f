/*
 * Holds an organisation's name in English, German and Arabic and keeps a static, process-wide
 * cache of all organisations read from the CROrganisation table. GetList and GetItem both call
 * LoadOrganisations first. That call refills the shared list and ID dictionary when the cache is
 * empty or more than a minute old, so readers never query the database themselves.
 * OrganisationNameCur maps the current language code onto one of the three name properties.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact.BusinessEntities
{
    public class Organisation
    {
        private int _organisationID;
        public int OrganisationID
        {
            get { return _organisationID; }
            set { _organisationID = value; }
        }

        private string _organisationNameEn;
        public string OrganisationNameEn
        {
            get { return _organisationNameEn; }
            set { _organisationNameEn = value; }
        }

        private string _organisationNameDe;
        public string OrganisationNameDe
        {
            get { return _organisationNameDe; }
            set { _organisationNameDe = value; }
        }

        private string _organisationNameAr;
        public string OrganisationNameAr
        {
            get { return _organisationNameAr; }
            set { _organisationNameAr = value; }
        }

        /// <summary>
        /// Reads and writes the name field that matches P2Translator.CultureLanguageFU. Any code
        /// other than "En", "De" or "Ar" falls back to English, so with "Fr" a set overwrites
        /// OrganisationNameEn.
        /// </summary>
        public string OrganisationNameCur
        {
            get
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En":
                        return OrganisationNameEn;
                    case "De":
                        return OrganisationNameDe;
                    case "Ar":
                        return OrganisationNameAr;
                }
                return OrganisationNameEn;
            }
            set
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En":
                        OrganisationNameEn = value;
                        break;
                    case "De":
                        OrganisationNameDe = value;
                        break;
                    case "Ar":
                        OrganisationNameAr = value;
                        break;
                    default:
                        OrganisationNameEn = value;
                        break;
                }
            }
        }


        /// <summary>
        /// The list and the dictionary hold the same objects and are cleared and refilled together;
        /// the dictionary gives GetItem its lookup by OrganisationID.
        /// </summary>
        private static List<Organisation> _organisations = new List<Organisation>();
        private static Dictionary<int, Organisation> _organisationDictionary = new Dictionary<int, Organisation>();
        private static DateTime _lastCacheUpdate = DateTime.MinValue;
        private static void LoadOrganisations()
        {
            // load the collection
            try
            {
                // Reloads when the last load is more than a minute old or nothing is cached. After
                // a load at 10:00:00, a call at 10:00:50 uses the cache while one at 10:01:05
                // reloads. An empty table leaves the list empty, so every call then queries again.
                if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _organisations.Count == 0)
                {
                    _organisationDictionary.Clear();
                    _organisations.Clear();
                    string strConnectionstring = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                    using (DAL.CRContactDataContext context = new DAL.CRContactDataContext(strConnectionstring))
                    {
                        var result = from act in context.CROrganisation
                                     select act;
                        foreach (var row in result)
                        {
                            var Organisation = new Organisation
                            {
                                OrganisationID = row.OrganisationID,
                                OrganisationNameAr = row.OrganisationNameAr,
                                OrganisationNameDe = row.OrganisationNameDe,
                                OrganisationNameEn = row.OrganisationNameEn
                            };
                            _organisations.Add(Organisation);
                            // A repeated OrganisationID makes Add throw. The catch below logs it
                            // and keeps the entries added so far and the old timestamp, so the
                            // next call reloads.
                            _organisationDictionary.Add(Organisation.OrganisationID, Organisation);
                        }
                        _lastCacheUpdate = DateTime.Now;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so callers get whatever the collections hold
                // after the failure.
                P2ExceptionHandler.LogException(ex
                    , string.Format("{0}.{1}", "Organisation", MethodBase.GetCurrentMethod().Name));
            }
        }
        // get the collection
        public static List<Organisation> GetList
        {
            get
            {
                LoadOrganisations();
                // Returns the shared static list itself, which a later reload clears and refills
                // in place.
                return _organisations;
            }
        }
        public static Organisation GetItem(int ID)
        {
            LoadOrganisations();
            if (_organisationDictionary.ContainsKey(ID))
                return _organisationDictionary[ID];
            // Unknown IDs yield null rather than throwing.
            return null;
        }
    }
}
