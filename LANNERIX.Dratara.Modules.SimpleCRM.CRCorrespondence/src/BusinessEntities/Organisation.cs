/*
 * Keeps a process-wide cache of organisations read from the CROrganisation table, held both as a
 * list and as a dictionary keyed by id. GetList and GetItem both call LoadOrganisations first,
 * which reloads everything when the cache is older than one minute or empty. Each instance stores
 * names in three languages, and OrganisationNameCur reads or writes the one matching the current
 * UI language, falling back to English.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.BusinessEntities
{
    public class Organisation
    {
        public int OrganisationID { get; set; }
        public string OrganisationNameEn { get; set; }
        public string OrganisationNameDe { get; set; }
        public string OrganisationNameAr { get; set; }
        /// <summary>
        /// Any language code other than "En", "De" or "Ar" reads and writes the English name, so
        /// with code "Fr" a value set here lands in OrganisationNameEn.
        /// </summary>
        public string OrganisationNameCur {
            get {
                switch (Framework.Helper.P2Translator.CultureLanguageFU)
                {
                    case "En" :
                        return OrganisationNameEn;
                    case "De":
                        return OrganisationNameDe;
                    case "Ar":
                        return OrganisationNameAr;
                    default:
                        return OrganisationNameEn;
                }
            }
            set {
                switch (Framework.Helper.P2Translator.CultureLanguageFU)
                {
                    case "En":
                        OrganisationNameEn = value;
                        break ;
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
        /// Static fields are shared by all callers; a reload clears and refills them in place.
        /// </summary>
        private static List<Organisation> _organisations = new List<Organisation>();
        private static Dictionary<int, Organisation> _organisationDictionary = new Dictionary<int, Organisation>();
        private static DateTime _lastCacheUpdate = DateTime.MinValue;

        private static void LoadOrganisations()
        {
            try
            {
                // With a last load at 10:00:00, a call at 10:00:30 uses the cache and a call at
                // 10:01:05 reloads; an empty table reloads on every call because the count stays
                // zero.
                if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _organisations.Count == 0)
                {
                    _organisationDictionary.Clear();
                    _organisations.Clear();

                    string entityConn = Framework.Helper.Configuration.ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);

                    using (DAL.CRCorrespondenceDataContext asCorr = new DAL.CRCorrespondenceDataContext(entityConn))
                    {
                        var acts = from act in asCorr.CROrganisation
                                   select act;

                        foreach (DAL.CROrganisation deal in acts)
                        {
                            Organisation cs = new Organisation()
                                                   {
                                                       OrganisationID = deal.OrganisationID,
                                                       OrganisationNameEn = deal.OrganisationNameEn,
                                                       OrganisationNameDe = deal.OrganisationNameDe,
                                                       OrganisationNameAr = deal.OrganisationNameAr,
                                                   };
                            _organisations.Add(cs);
                            // Dictionary.Add throws on a repeated OrganisationID; the catch only
                            // logs it, leaving a partly filled cache and an unchanged
                            // _lastCacheUpdate, so the next call tries again.
                            _organisationDictionary.Add(cs.OrganisationID, cs);
                        }
                        _lastCacheUpdate = DateTime.Now;
                    }
                }
            }
            catch (Exception ex)
            {
                Framework.Helper.P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "Organisation", System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        public static List<Organisation> GetList
        {
            get
            {
                LoadOrganisations();
                // Returns the shared cached list itself, so changes made by a caller affect every
                // other user until the next reload.
                return _organisations;
            }
        }

        public static Organisation GetItem(int ID)
        {
            LoadOrganisations();
            // Unknown ids, including -1 passed for a missing OrganisationID, give null instead of
            // throwing.
            if (_organisationDictionary.ContainsKey(ID)) return _organisationDictionary[ID];
            else return null;
        }
    }
}
