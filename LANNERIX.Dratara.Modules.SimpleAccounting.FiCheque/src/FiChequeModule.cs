using System;
using System.Reflection;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.Properties;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.Services;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque
{
    /// <summary>
    /// Prism module for cheques. It registers its types with Unity and shows or hides its views in
    /// the shell regions.
    /// </summary>
    public class FiChequeModule : IModule, IShowableModule
    {
        private readonly IUnityContainer container;
        private readonly IRegionManager regionManager;

        public string ModuleName
        {
            get { return Settings.Default.ModuleName; }
        }

        public FiChequeModule(IUnityContainer container, IRegionManager regionManager)
        {
            this.container = container;
            this.regionManager = regionManager;
            ModuleRepository.Modules.Add(this.ModuleName, this);
        }

        public void Initialize()
        {
            this.RegisterViewsAndServices();
        }

        public void Show()
        {
            try
            {
                FiChequesPresenter fiChequesPresenter = container.Resolve<FiChequesPresenter>();
                FiChequesFindPresenter fiChequesFindPresenter = container.Resolve<FiChequesFindPresenter>();

                IRegion mainRegion = regionManager.Regions["MainRegion"];
                IRegion findRegion = regionManager.Regions["FindRegion"];

                // Hide looks the views up again by these names.
                mainRegion.Add(fiChequesPresenter.View, "FiChequesView");
                findRegion.Add(fiChequesFindPresenter.View, "FiChequesFindView");
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        public void Hide()
        {
            IRegion mainRegion = regionManager.Regions["MainRegion"];
            IRegion findRegion = regionManager.Regions["FindRegion"];
            try
            {
                mainRegion.Remove(mainRegion.GetView("FiChequesView"));
                findRegion.Remove(findRegion.GetView("FiChequesFindView"));
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        protected void RegisterViewsAndServices()
        {
            container.RegisterType<IFiChequeService, FiChequeService>();

            container.RegisterType<IFiChequesView, FiChequesView>();
            container.RegisterType<IFiChequesListView, FiChequesListView>();
            container.RegisterType<IFiChequesListPresenter, FiChequesListPresenter>();
            container.RegisterType<IFiChequesFindView, FiChequesFindView>();
            container.RegisterType<IFiChequesFindPresenter, FiChequesFindPresenter>();
            container.RegisterType<IFiChequesDetailsView, FiChequesDetailsView>();
        }
    }
}
