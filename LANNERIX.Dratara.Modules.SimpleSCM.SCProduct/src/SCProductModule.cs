/*
 * Plugs the product screens into a Prism shell. The constructor registers the module in
 * ModuleRepository under its configured name, and Initialize maps the product service and view and
 * presenter interfaces in the Unity container. Show places the product view in MainRegion and the
 * find view in FindRegion, and Hide takes them out again. Show also forwards the find presenter's
 * events to the content presenter.
 */
namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProduct
{
    using System;
    using Framework.Helper;
    using Microsoft.Practices.Prism.Modularity;
    using Microsoft.Practices.Prism.Regions;
    using Unity;
    using LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.Services;

    public class SCProductModule : IModule, IShowableModule
    {
        #region Fields
        private readonly IUnityContainer container;
        private readonly IRegionManager regionManager;

        public string ModuleName
        {
            get
            {
                // Comes from application settings, and the same value is the key under which the
                // constructor adds this module to ModuleRepository.
                return Properties.Settings.Default.ModuleName;
            }
        }
        #endregion

        #region constructor
        public SCProductModule(IUnityContainer container, IRegionManager regionManager)
        {
            this.container = container;
            this.regionManager = regionManager;
            // The module is added to ModuleRepository during construction, before Initialize runs.
            ModuleRepository.Modules.Add(ModuleName, this);
        }
        #endregion

        #region IModule Members

        /// <summary>
        /// Registers the views and services of the module
        /// </summary>
        public void Initialize()
        {
            this.RegisterViewsAndServices();
        }
        #endregion

        #region IShowable Members

        /// <summary>
        /// Understands how to present itself
        /// </summary>
        public void Show()
        {
            // Resolve the presenters and add their views to the regions
            SCProductsPresenter SCProductPresenter = this.container.Resolve<SCProductsPresenter>();
            SCProductsFindPresenter SCProductFindPresenter = this.container.Resolve<SCProductsFindPresenter>();


            IRegion ContentArea = this.regionManager.Regions["MainRegion"];
            IRegion FindArea = this.regionManager.Regions["FindRegion"];


            // These view names are the keys Hide passes to GetView, so the two methods must use
            // the same strings.
            ContentArea.Add(SCProductPresenter.View, "SCProductsView");
            FindArea.Add(SCProductFindPresenter.View, "SCProductsFindView");

            // SCProductFind is routed to OnSCProductFind and SCProductAdd to OnSCProductOpened, on
            // the presenter whose view was just placed in MainRegion.
            SCProductFindPresenter.SCProductFind += SCProductPresenter.OnSCProductFind;
            SCProductFindPresenter.SCProductAdd += SCProductPresenter.OnSCProductOpened;
        }


        /// <summary>
        /// Rmoves the presentation from the region
        /// </summary>
        public void Hide()
        {
            SCProductsPresenter SCProductPresenter = this.container.Resolve<SCProductsPresenter>();

            IRegion ContentArea = this.regionManager.Regions["MainRegion"];
            IRegion FindArea = this.regionManager.Regions["FindRegion"];

            // Exceptions from GetView or Remove are caught and ignored, but the region lookups
            // above sit outside this try.
            try
            {
                ContentArea.Remove(ContentArea.GetView("SCProductsView"));
                FindArea.Remove(FindArea.GetView("SCProductsFindView"));
            }
            catch (Exception)
            {
                // ReleaseModule is not successful
                // IgnoreError
            }

        }

        #endregion

        #region utility methods

        protected void RegisterViewsAndServices()
        {
            // Registered without a lifetime manager, so Unity builds a new instance each time one
            // of these interfaces is resolved.
            container.RegisterType<ISCProductService, SCProductService>();

            this.container.RegisterType<ISCProductsView, SCProductsView>();
            this.container.RegisterType<ISCProductsListView, SCProductsListView>();
            this.container.RegisterType<ISCProductsListPresenter, SCProductsListPresenter>();
            this.container.RegisterType<ISCProductsFindView, SCProductsFindView>();
            this.container.RegisterType<ISCProductsDetailsView, SCProductsDetailsView>();
        }
        #endregion
    }
}
