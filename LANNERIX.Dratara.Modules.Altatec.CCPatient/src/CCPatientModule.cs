/*
 * Registers this patient module's services and views in the Unity container, and adds the patient
 * list and find views to the shell's regions on Show and removes them on Hide. The constructor
 * stores the container and region manager and adds the instance to ModuleRepository.Modules under
 * the name from settings. Initialize makes the registrations that the container then uses when
 * Show resolves the presenters. The second namespace holds XConfigCountry, a static cache of
 * countries read from the database, refreshed when it is a minute old or empty, which picks the
 * country name for the current culture language.
 */
using System;
using System.Linq;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.Altatec.CCPatient.Services;
using LANNERIX.Dratara.Modules.Altatec.CCPatient.Properties;

namespace LANNERIX.Dratara.Modules.Altatec.CCPatient
{
    public class CCPatientModule : IModule, IShowableModule
    {
        public string ModuleName
        {
            get { return Settings.Default.ModuleName; }
        }

        public CCPatientModule(IUnityContainer container, IRegionManager regionManager)
        {
            this.container = container;
            this.regionManager = regionManager;
            // Registration happens on construction, keyed by ModuleName, before Initialize has
            // run.
            ModuleRepository.Modules.Add(ModuleName, this);
        }

        private readonly IUnityContainer container;
        private readonly IRegionManager regionManager;

        public void Initialize()
        {
            this.RegisterViewsAndServices();
        }

        public void Show()
        {
            CCPatientsPresenter pres = container.Resolve<CCPatientsPresenter>();
            CCPatientsFindPresenter presfind = container.Resolve<CCPatientsFindPresenter>();
            // Both region names must already exist in the region manager, otherwise the indexer
            // throws and no view is added.
            IRegion region = regionManager.Regions["MainRegion"];
            IRegion regionFind = regionManager.Regions["FindRegion"];
            // Prism refuses a second view under the same name in one region, so Show needs a Hide
            // between calls.
            region.Add(pres.View, "PatientsView");
            regionFind.Add(presfind.View, "PatientsFindView");
        }

        public void Hide()
        {
            CCPatientsPresenter pres = container.Resolve<CCPatientsPresenter>();
            IRegion region = regionManager.Regions["MainRegion"];
            IRegion regionFind = regionManager.Regions["FindRegion"];
            // GetView gives null when the named view is absent, so Remove then throws; the catch
            // makes Hide do nothing in that case. If the first Remove throws, the find view is not
            // removed.
            try
            {
                region.Remove(region.GetView("PatientsView"));
                regionFind.Remove(regionFind.GetView("PatientsFindView"));
            }
            catch (Exception ex)
            {
                //View missing
            }
        }

        /// <summary>
        /// None of these registrations has a lifetime manager, so Unity builds a new instance on
        /// each Resolve.
        /// </summary>
        protected void RegisterViewsAndServices()
        {
            //Services
            container.RegisterType<ICCPatientService, CCPatientService>();

            //Presenter Objektliste
            container.RegisterType<ICCPatientsView, CCPatientsView>();
            container.RegisterType<ICCPatientsListView, CCPatientsListView>();
            container.RegisterType<ICCPatientsListPresenter, CCPatientsListPresenter>();

            //Presenter SuchenPatient
            container.RegisterType<ICCPatientsFindView, CCPatientsFindView>();

            //Presenter Patientendetails
            container.RegisterType<ICCPatientsDetailsView, CCPatientsDetailsView>();
        }
    }
}

namespace LANNERIX.Dratara.Modules.Altatec.CCPatient.BusinessEntities
{
    public class XConfigCountry
    {
        /// <summary>
        /// The list and the dictionary are static, shared by every caller, and are always cleared
        /// and refilled together.
        /// </summary>
        static System.Collections.Generic.List<XConfigCountry> _xConfigCountrys = new System.Collections.Generic.List<XConfigCountry>();
        static System.Collections.Generic.Dictionary<int, XConfigCountry> _xConfigCountryDictionary = new System.Collections.Generic.Dictionary<int, XConfigCountry>();

        /// <summary>
        /// MinValue makes the first call to LoadXConfigCountrys load from the database.
        /// </summary>
        static DateTime _lastCacheUpdate = DateTime.MinValue;

        public int CountryID {
            get;
            set;
         }
        public string CountryNameEn {
            get;
            set;
         }
        public string CountryNameDe {
            get;
            set;
         }
        public string CountryNameAr {
            get;
            set;
         }

        public string XConfigCountryCur {
            get {
                // An unknown language code falls back to the English name, and the setter uses the
                // same mapping, so a value set is read back under the same culture.
                switch (P2Translator.CultureLanguageFU) {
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
            set {
                switch (P2Translator.CultureLanguageFU) {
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

        private static void LoadXConfigCountrys() {
            try {
                // Example: after a load at 10:00:00, a call at 10:00:45 uses the cache, while a
                // call at 10:01:05 reloads it.
                if(_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _xConfigCountrys.Count == 0) {
                    // Both collections are emptied before the query, so if the load fails they
                    // stay empty or partly filled. Since _lastCacheUpdate is then not set, the
                    // next call tries again.
                    _xConfigCountryDictionary.Clear();
                    _xConfigCountrys.Clear();
                    string entconnstring = ConfigurationSetUp.GetEntConnectionString("Business", LANNERIX.Dratara.Modules.Altatec.CCPatient.Properties.Settings.Default.EntityResources);
                    using (DAL.CCPatientDataContext _DataContext = new DAL.CCPatientDataContext(entconnstring)) {
                        var varxConfigCountryColl = from act in _DataContext.XConfigCountry select act;
                        foreach (DAL.XConfigCountry entxConfigCountry in varxConfigCountryColl) {
                            XConfigCountry xConfigCountry = new XConfigCountry {
                                CountryID = entxConfigCountry.CountryID,
                                CountryNameEn = entxConfigCountry.CountryNameEn,
                                CountryNameDe = entxConfigCountry.CountryNameDe,
                                CountryNameAr = entxConfigCountry.CountryNameAr
                            };
                            _xConfigCountrys.Add(xConfigCountry);
                            // A repeated CountryID makes Add throw; the catch logs it and the rows
                            // read so far remain.
                            _xConfigCountryDictionary.Add(xConfigCountry.CountryID, xConfigCountry);
                        }
                        _lastCacheUpdate = DateTime.Now;
                    }
                }
            }
            catch (Exception ex) {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "XConfigCountry", System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Returns the shared list itself, which a later refresh clears and refills in place.
        /// </summary>
        public static System.Collections.Generic.List<XConfigCountry> GetList
        { 
            get {
                LoadXConfigCountrys();
                return _xConfigCountrys;
            }
        }

        /// <summary>
        /// Returns null for an unknown ID, which also happens when the load failed.
        /// </summary>
        public static XConfigCountry GetItem(int ID) {
            LoadXConfigCountrys();
            if (_xConfigCountryDictionary.ContainsKey(ID))
                return _xConfigCountryDictionary[ID];
            else
                return null;

        }
    }
}
