using System;
using System.Collections.Generic;
using System.Linq;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.BusinessEntities
{
    /// <summary>
    /// Supplier (organisation) lookup backed by a static cache that all callers share, reloaded
    /// after one minute.
    /// </summary>
    public class CROrganisation
    {
        public int OrganisationID { get; set; }
        public string OrganisationNameEn { get; set; }
        public string OrganisationNameDe { get; set; }
        public string OrganisationNameAr { get; set; }

        /// <summary>
        /// The name in the current language; any language other than "De" or "Ar" uses English.
        /// </summary>
        public string OrganisationNameCur
        {
            get
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "De":
                        return OrganisationNameDe;
                    case "Ar":
                        return OrganisationNameAr;
                    default:
                        return OrganisationNameEn;
                }
            }
        }

        private static List<CROrganisation> _organisations = new List<CROrganisation>();
        private static Dictionary<int, CROrganisation> _organisationDictionary = new Dictionary<int, CROrganisation>();
        private static DateTime _lastCacheUpdate = DateTime.MinValue;

        private static void LoadOrganisations()
        {
            try
            {
                if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _organisations.Count == 0)
                {
                    _organisationDictionary.Clear();
                    _organisations.Clear();

                    string entityConn = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                    using (DAL.SCSupplierInvoiceDataContext context = new DAL.SCSupplierInvoiceDataContext(entityConn))
                    {
                        foreach (DAL.CROrganisation org in context.CROrganisation)
                        {
                            CROrganisation item = new CROrganisation()
                            {
                                OrganisationID = org.OrganisationID,
                                OrganisationNameEn = org.OrganisationNameEn,
                                OrganisationNameDe = org.OrganisationNameDe,
                                OrganisationNameAr = org.OrganisationNameAr,
                            };
                            _organisations.Add(item);
                            _organisationDictionary.Add(item.OrganisationID, item);
                        }
                        _lastCacheUpdate = DateTime.Now;
                    }
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "CROrganisation", System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Returns the shared cached list itself.
        /// </summary>
        public static List<CROrganisation> GetList
        {
            get
            {
                LoadOrganisations();
                return _organisations;
            }
        }

        /// <summary>
        /// Returns null for an unknown ID.
        /// </summary>
        public static CROrganisation GetItem(int ID)
        {
            LoadOrganisations();
            CROrganisation item;
            return _organisationDictionary.TryGetValue(ID, out item) ? item : null;
        }
    }
}
