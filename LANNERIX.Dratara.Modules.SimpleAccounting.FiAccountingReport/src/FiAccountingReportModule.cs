using System;
using System.Reflection;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccountingReport
{
    /// <summary>
    /// Prism module of the accounting reports: the category tree in the find region, the reports of
    /// the picked category in the main region.
    /// </summary>
    public class FiAccountingReportModule : IModule, IShowableModule
    {
        private readonly IUnityContainer container;
        private readonly IRegionManager regionManager;

        public string ModuleName { get { return Properties.Settings.Default.ModuleName; } }

        public FiAccountingReportModule(IUnityContainer container, IRegionManager regionManager)
        {
            this.container = container;
            this.regionManager = regionManager;
            ModuleRepository.Modules.Add(this.ModuleName, this);
        }

        public void Initialize()
        {
            RegisterViewsAndServices();
        }

        public void Show()
        {
            try
            {
                FiAccountingReportsPresenter presenter = container.Resolve<FiAccountingReportsPresenter>();

                IRegion mainRegion = this.regionManager.Regions["MainRegion"];
                IRegion findRegion = this.regionManager.Regions["FindRegion"];

                // Hide looks the views up again by these names.
                mainRegion.Add(presenter.View, "FiAccountingReportView");
                var findView = container.Resolve<IFiAccountingReportsFindView>();
                findRegion.Add(findView, "FiAccountingReportFindView");
                findView.FiReportCategorySelect += presenter.OnFiReportCategorySelected;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        public void Hide()
        {
            IRegion mainRegion = this.regionManager.Regions["MainRegion"];
            IRegion findRegion = this.regionManager.Regions["FindRegion"];
            try
            {
                mainRegion.Remove(mainRegion.GetView("FiAccountingReportView"));
                findRegion.Remove(findRegion.GetView("FiAccountingReportFindView"));
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        protected void RegisterViewsAndServices()
        {
            container.RegisterType<IFiAccountingReportsView, FiAccountingReportsView>();
            container.RegisterType<IFiAccountingReportsFindView, FiAccountingReportsFindView>();
        }
    }
}
