/*
 * Registers the payroll services and views with a Unity container, then shows or hides its two
 * views in the shared "MainRegion" and "FindRegion" Prism regions. Initialize sets up the type
 * mappings. Show later resolves presenters from the same container. Show and Hide log exceptions
 * instead of throwing them.
 */
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.Services;
using System;
using System.Collections.Generic;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.Properties;


namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll
{
    public class HRPayrollModule : IModule , IShowableModule
    {
        private readonly IUnityContainer container;
        private readonly IRegionManager regionManager;

        #region IModule Members
        public string ModuleName
        {
            get { return Properties.Settings.Default.ModuleName; }
        }

        public HRPayrollModule(IUnityContainer container, IRegionManager regionManager)
        {
            this.container = container;
            this.regionManager = regionManager;
            
            // Each instance is stored under the name from settings, so ModuleRepository lookups by
            // that name reach this module.
            ModuleRepository.Modules.Add(this.ModuleName, this);
        }
       

        public void Initialize()
        {
            this.RegisterViewsAndServices();
        }
        #endregion

        public void Show()
        {
            try
            {
            

                // Unity builds a new presenter on each call, so calling Show twice creates a
                // second pair of presenters.
                HRPayrollsPresenter mainPresenter = this.container.Resolve<HRPayrollsPresenter>();
                HRPayrollsFindPresenter detailPresenter = this.container.Resolve<HRPayrollsFindPresenter>();
                
                IRegion mainRegion = this.regionManager.Regions["MainRegion"];
                IRegion detailRegion = this.regionManager.Regions["FindRegion"];
                
                // These names must match the GetView names in Hide, or Hide cannot find the views
                // to remove. A repeated Show adds a second view under the same name, which Prism
                // refuses; the catch below logs that.
                mainRegion.Add(mainPresenter.View, "HRPayrollsView");
                detailRegion.Add(detailPresenter.View, "HRPayrollsFindView");
               
            }
            catch (Exception ex)
            {
                // The context reads as class and method, for example "HRPayrollModule.Show".
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }

        public void Hide()
        {
            try
            {
                IRegion mainRegion = this.regionManager.Regions["MainRegion"];
                IRegion detailRegion = this.regionManager.Regions["FindRegion"];
                // Both removals share one try, so if the first throws, the find view stays in its
                // region.
                mainRegion.Remove(mainRegion.GetView("HRPayrollsView"));
                detailRegion.Remove(detailRegion.GetView("HRPayrollsFindView"));
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }

        protected void RegisterViewsAndServices()
        {

            // No lifetime manager is given, so each resolution of these interfaces returns a new
            // instance.
            this.container.RegisterType<IHRPayrollService, HRPayrollService>();
            this.container.RegisterType<IHRPayrollsView, HRPayrollsView>();
            this.container.RegisterType<IHRPayrollsListView, HRPayrollsListView>();
            this.container.RegisterType<IHRPayrollsListPresenter, HRPayrollsListPresenter>();
            this.container.RegisterType<IHRPayrollsFindView, HRPayrollsFindView>();
            this.container.RegisterType<IHRPayrollsDetailsView, HRPayrollsDetailsView>();
            this.container.RegisterType<IHRPayrollItemsDetailsView, HRPayrollItemsDetailsView>();
            this.container.RegisterType<IHRPayrollFindPayrollCodeView, HRPayrollFindPayrollCodeView>();
        }
    }
}
