using System;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.Properties;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.Services;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.Views.SCSupplierInvoicesFindSCSupplierView;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice
{
    /// <summary>
    /// Registers itself in ModuleRepository under ModuleName when constructed; Show puts the invoice
    /// list into "MainRegion" and the find panel into "FindRegion", Hide removes them.
    /// </summary>
    public class SCSupplierInvoiceModule : IModule, IShowableModule
    {
        private readonly IUnityContainer container;
        private readonly IRegionManager regionManager;

        public string ModuleName
        {
            get { return Settings.Default.ModuleName; }
        }

        public SCSupplierInvoiceModule(IUnityContainer container, IRegionManager regionManager)
        {
            this.container = container;
            this.regionManager = regionManager;
            ModuleRepository.Modules.Add(ModuleName, this);
        }

        public void Initialize()
        {
            this.RegisterViewsAndServices();
        }

        public void Show()
        {
            SCSupplierInvoicesPresenter presenter = container.Resolve<SCSupplierInvoicesPresenter>();
            SCSupplierInvoicesFindPresenter findPresenter = container.Resolve<SCSupplierInvoicesFindPresenter>();

            regionManager.Regions["MainRegion"].Add(presenter.View, "SCSupplierInvoicesView");
            regionManager.Regions["FindRegion"].Add(findPresenter.View, "SCSupplierInvoicesFindView");
        }

        public void Hide()
        {
            IRegion mainRegion = regionManager.Regions["MainRegion"];
            IRegion findRegion = regionManager.Regions["FindRegion"];
            try
            {
                mainRegion.Remove(mainRegion.GetView("SCSupplierInvoicesView"));
                findRegion.Remove(findRegion.GetView("SCSupplierInvoicesFindView"));
            }
            catch (Exception)
            {
                // The views are not shown: nothing to remove.
            }
        }

        protected void RegisterViewsAndServices()
        {
            container.RegisterType<ISCSupplierInvoiceService, SCSupplierInvoiceService>();
            container.RegisterType<ISCSupplierInvoicesView, SCSupplierInvoicesView>();
            container.RegisterType<ISCSupplierInvoicesListView, SCSupplierInvoicesListView>();
            container.RegisterType<ISCSupplierInvoicesListPresenter, SCSupplierInvoicesListPresenter>();
            container.RegisterType<ISCSupplierInvoicesFindView, SCSupplierInvoicesFindView>();
            container.RegisterType<ISCSupplierInvoicesDetailsView, SCSupplierInvoicesDetailsView>();
            container.RegisterType<ISCSupplierInvoiceItemsDetailsView, SCSupplierInvoiceItemsDetailsView>();
            container.RegisterType<ISCSupplierInvoiceFindSCProductView, SCSupplierInvoiceFindProductView>();
            container.RegisterType<ISCSupplierInvoiceFindSCSupplierView, SCSupplierInvoiceFindSCSupplierView>();
        }
    }
}
