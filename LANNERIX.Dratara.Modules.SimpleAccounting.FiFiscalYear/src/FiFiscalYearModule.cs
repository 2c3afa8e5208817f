using System;
using System.Reflection;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;

using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.Services;


namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear{
    /// <summary>
    /// Module with fiscal year functionality
    /// </summary>
    public class FiFiscalYearModule : IModule, IShowableModule{
        private readonly IUnityContainer container;
        private readonly IRegionManager regionManager;

        #region IModule Members

        public string ModuleName{
            // Key under which the constructor adds this module to ModuleRepository, read from the
            // module's settings.
            get { return Properties.Settings.Default.ModuleName; }
        }


        /// <summary>
        /// Object FiFiscalYearModule constructor
        /// </summary>
        public FiFiscalYearModule(IUnityContainer container, IRegionManager regionManager){
            // The module is added to ModuleRepository on construction, before Initialize runs.
            this.container = container;
            this.regionManager = regionManager;
            // add module to the array of Modules
            ModuleRepository.Modules.Add(ModuleName,this);
        }

        public void Initialize(){
            // RegisterType without a lifetime manager is transient, so each Resolve of these
            // interfaces builds a new instance.
            RegisterViewsAndServices();
        }

        #endregion
        #region IShowableModule Members

        /// <summary>
        /// Method implements the IShowableModule.Show abstract class.
        /// First it resolves presentation model (user control) object, View
        /// Then it resolves tab window object, that has normaly capabilitty
        /// of creating finder
        /// Then I add View to the MainRegion
        /// Then I add FiFiscalYearFind user control to the FindRegion.
        /// </summary>
        public void Show(){
            // FiFiscalYearsPresenter and FiFiscalYearsFindView are resolved as concrete types, so
            // each Show builds new instances.
            try{
                // Resolve FiFiscalYearsPresenter instance
                var inst = container.Resolve<FiFiscalYearsPresenter>();
                // Get regionManagers MainRegion Region Manager
                IRegion mainRegion = regionManager.Regions["MainRegion"];
                // Get regionManagers FindRegion Region Manager
                IRegion findRegion = regionManager.Regions["FindRegion"];
                // Add View to the MainRegion
                mainRegion.Add(inst.View, "FiFiscalYearsView");
                // Resolve FiFiscalYearsFindView view ctrl
                var ctrl = container.Resolve<FiFiscalYearsFindView>();
                // and add it to the findRegion
                findRegion.Add(ctrl, "FiFiscalYearsFindView");
                // Wire Up User Control EventHandlers
                // FiFiscalYearFind Event
                ctrl.FiFiscalYearFind += inst.OnFiFiscalYearFind;
                // FiFiscalYearAdd Event
                ctrl.FiFiscalYearAdd += inst.OnFiFiscalYearOpened;
            }
            catch (Exception ex){
                // A missing region, or a second Show while views with the same names are still in
                // the regions, throws here; the error is only logged and the find events stay
                // unwired.
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }
        }


        /// <summary>
        /// Method Hide via regionManager removes view from the MainRegion and searchctrl
        /// from the FindRegion
        /// </summary>
        public void Hide(){
            // Views are found by the names given in Show, so those names must stay in step.
            try{
                // Resolve FiFiscalYearsPresenter instance
                var inst = container.Resolve<FiFiscalYearsPresenter>();
                // Get regionManagers MainRegion Region Manager
                IRegion mainRegion = regionManager.Regions["MainRegion"];
                // Get regionManagers FindRegion Region Manager
                IRegion findRegion = regionManager.Regions["FindRegion"];
                // remove the views from the regions
                mainRegion.Remove(mainRegion.GetView("FiFiscalYearsView"));
                findRegion.Remove(findRegion.GetView("FiFiscalYearsFindView"));
            }
            catch (Exception ex){
                // Errors such as a missing region are only logged, so a failed Hide leaves the
                // views in place.
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }
        }

        #endregion
        /// <summary>
        /// Method registers Views and Services.
        /// </summary>
        protected void RegisterViewsAndServices()
        {
            // Register FiFiscalYearService
            container.RegisterType<IFiFiscalYearService, FiFiscalYearService>();
            // FiFiscalYearsView Register
            container.RegisterType<IFiFiscalYearsView, FiFiscalYearsView>();
            // FiFiscalYearsListView Register
            container.RegisterType<IFiFiscalYearsListView, FiFiscalYearsListView>();
            // FiFiscalYearsListPresenter Register
            container.RegisterType<IFiFiscalYearsListPresenter, FiFiscalYearsListPresenter>();
            // FiFiscalYearsFindView Register
            container.RegisterType<IFiFiscalYearsFindView, FiFiscalYearsFindView>();
            // FiFiscalYearsDetailsView Register
            container.RegisterType<IFiFiscalYearsDetailsView, FiFiscalYearsDetailsView>();
            // FiFiscalYearsNewFYDetailsView Register
            container.RegisterType<IFiFiscalYearsNewFYDetailsView, FiFiscalYearsNewFYDetailsView>();

        }
    }
}
