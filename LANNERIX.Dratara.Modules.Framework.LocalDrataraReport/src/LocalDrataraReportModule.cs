/*
 * Provides a Prism module that shows a report view and a matching find view. Initialize registers
 * the view interfaces in Unity. Show depends on those registrations to resolve the presenter and
 * the find view, adds them to "MainRegion" and "FindRegion" under fixed names, and wires the find
 * view's selection event to the presenter. Hide removes the views by those same names. Errors in
 * Show and in Hide are logged, not rethrown.
 */
using System;
using System.Reflection;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;


namespace LANNERIX.Dratara.Modules.Framework.LocalDrataraReport
{
    public class LocalDrataraReportModule : IModule, IShowableModule
    {
        private readonly IUnityContainer container;
        private readonly IRegionManager regionManager;
        
        #region IShowableModule init

            public string ModuleName { get { return Properties.Settings.Default.ModuleName; } }

            public LocalDrataraReportModule(IUnityContainer container, IRegionManager regionManager)
            {
                this.container = container;
                this.regionManager = regionManager;
                // The instance is added to ModuleRepository under the ModuleName value read from
                // settings.
                ModuleRepository.Modules.Add(this.ModuleName, this);
            }

        #endregion
        
        public void Initialize()
        {
            RegisterViewsAndServices();
        }

        public void Show()
        {
            try
            {
                // The presenter's constructor needs ILocalDrataraReportsView, which resolves only
                // after RegisterViewsAndServices has run.
                LocalDrataraReportsPresenter presenter =
                    container.Resolve<LocalDrataraReportsPresenter>();

                // Get the main region (the one used to display the Views).
                IRegion MainRegion = this.regionManager.Regions["MainRegion"];
                IRegion FindRegion = this.regionManager.Regions["FindRegion"];

                //Add the view to the main region. The name you pass is later used to get a specific View.
                MainRegion.Add(presenter.View, "LocalDrataraReportView");
                // This find view is resolved separately from the presenter; the event wiring below
                // is the only thing connecting the two.
                var findView = container.Resolve<ILocalDrataraReportsFindView>();

                FindRegion.Add(findView, "LocalDrataraReportFindView");
                // The handler passes the event's integer to the presenter's view as the page to
                // show.
                findView.CYLocalDrataraReportSelect += presenter.OnCYLocalDrataraReportSelected;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}",
                    this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }

        }

        public void Hide()
        {
            LocalDrataraReportsPresenter presenter =
              container.Resolve<LocalDrataraReportsPresenter>();

            // Hide main region
            IRegion MainRegion = this.regionManager.Regions["MainRegion"];
            IRegion FindRegion = this.regionManager.Regions["FindRegion"];

            try
            {
                // Both lookups use the names given in Show, so changing a name in one place
                // requires the same change in the other.
                MainRegion.Remove(MainRegion.GetView("LocalDrataraReportView"));
                FindRegion.Remove(FindRegion.GetView("LocalDrataraReportFindView"));
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}",
                    this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        protected void RegisterViewsAndServices()
        {
            // Without a lifetime manager, each Resolve builds a new view instance.
            container.RegisterType<ILocalDrataraReportsView, LocalDrataraReportsView>();
            container.RegisterType<ILocalDrataraReportsFindView, LocalDrataraReportsFindView>();
           
        }
    }
}
