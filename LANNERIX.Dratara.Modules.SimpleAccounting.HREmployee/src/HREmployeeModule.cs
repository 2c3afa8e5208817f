/*
 * Plugs the HR employee screens into a Prism shell. The constructor adds the instance to
 * ModuleRepository under the name from settings. Initialize fills the Unity container with the
 * employee service and view types. Show and Hide then put the main and find views into two named
 * regions, or take them out, and Show relies on those registrations.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.Modularity;
using Unity;
using LANNERIX.Dratara.Framework.Helper;


namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee
{
    public class HREmployeeModule : IModule, IShowableModule
    {
        private readonly IUnityContainer container;
        private readonly IRegionManager regionManager;

        public string ModuleName { get { return Properties.Settings.Default.ModuleName; } }

        public HREmployeeModule(IUnityContainer container, IRegionManager regionManager)
        {
            this.container = container;
            this.regionManager = regionManager;
            // Registers this instance so other code can look the module up by its configured name.
            ModuleRepository.Modules.Add(ModuleName, this);
        }

        #region IModule Members

        public void Initialize()
        {
            this.RegisterViewsAndServices();
        }
        #endregion

        public void Show()
        {
            HREmployeesPresenter hremployeePresenter = container.Resolve<HREmployeesPresenter>();
            HREmployeesFindPresenter hremployeeFindPresenter = container.Resolve<HREmployeesFindPresenter>();

            IRegion region = regionManager.Regions["MainRegion"];
            IRegion findregion = regionManager.Regions["FindRegion"];
            // The names "HREmployeesView" and "HREmployeesFindView" are the keys Hide passes to
            // GetView, so they must stay in step.
            region.Add(hremployeePresenter.View, "HREmployeesView");
            findregion.Add(hremployeeFindPresenter.View, "HREmployeesFindView");

        }

        public void Hide()
        {
            IRegion region = regionManager.Regions["MainRegion"];
            IRegion findregion = regionManager.Regions["FindRegion"];
            // Any exception is swallowed, so Hide on views already removed has no visible effect;
            // if the first Remove throws, the find view stays in its region.
            try
            {
                region.Remove(region.GetView("HREmployeesView"));
                findregion.Remove(findregion.GetView("HREmployeesFindView"));
            }
            catch (Exception)
            {

            }

        }
        protected void RegisterViewsAndServices()
        {
            //Register Services
            container.RegisterType<Services.IHREmployeeService, Services.HREmployeeService>();
            //Register Views
            container.RegisterType<IHREmployeesView, HREmployeesView>();
            container.RegisterType<IHREmployeesListView, HREmployeesListView>();
            container.RegisterType<IHREmployeesListPresenter, HREmployeesListPresenter>();
            container.RegisterType<IHREmployeesFindView, HREmployeesFindView>();
            container.RegisterType<IHREmployeesDetailsView, HREmployeesDetailsView>();
        }
    }
}
