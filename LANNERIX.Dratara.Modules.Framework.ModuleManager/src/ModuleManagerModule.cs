/*
 * A Prism module that adds itself to a shared module repository by name, registers its services
 * and views with the Unity container on Initialize, and places or removes its two views in the
 * shared main and find regions on Show and Hide. Show wires the find presenter's search event to
 * the list presenter before adding both views under fixed names, which Hide later uses to look the
 * views up again.
 */
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;

using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.Framework.ModuleManager.Services;
using LANNERIX.Dratara.Modules.Framework.ModuleManager.BusinessEntities;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager
{
    public class ModuleManagerModule : IModule, IShowableModule
    {
        // Class members
        private readonly IUnityContainer container;
        private readonly IRegionManager regionManager;
        #region IShowableModule Members

        public string ModuleName
        {
            // The same setting value is the key under which the constructor stores this instance
            // in the repository.
            get { return Properties.Settings.Default.ModuleName; }

        }
        #endregion


        /// <summary>
        /// Besides keeping the container and region manager for later calls, the constructor
        /// publishes this instance in ModuleRepository.Modules under ModuleName.
        /// </summary>
        public ModuleManagerModule(IUnityContainer container, IRegionManager regionManager)
        {
            this.container = container;
            this.regionManager = regionManager;
            //register module
            ModuleRepository.Modules.Add(ModuleName, this);
        }


        #region IModule Members

        /// <summary>
        /// Initialization of the module.
        /// </summary>
        public void Initialize()
        {
            RegisterViewsAndServices();
        }
        #endregion

        #region IShowableModule Members

        public void Show()
        {
            // Get handles to the presenters
            ModulesPresenter modulesPresenter = container.Resolve<ModulesPresenter>();
            // Neither concrete presenter type is registered here, so Unity builds fresh instances
            // on each Show call.
            ModulesFindPresenter modulesFindPresenter = container.Resolve<ModulesFindPresenter>();
            // A search on the find panel reloads the module list.
            modulesFindPresenter.ModuleFind += modulesPresenter.OnModuleFind;

            // Get local references to the shared regions
            IRegion mainRegion = regionManager.Regions["MainRegion"];
            IRegion findRegion = regionManager.Regions["FindRegion"];

            // Add the views
            mainRegion.Add(modulesPresenter.View, "ModulesView");
            // These view names must match the ones Hide passes to GetView, or the views cannot be
            // found for removal.
            findRegion.Add(modulesFindPresenter.View, "ModulesFindView");
        }

        public void Hide()
        {
            // Get handles to the presenters
            ModulesPresenter modulesPresenter = container.Resolve<ModulesPresenter>();

            // Get local references to the shared regions
            IRegion mainRegion = regionManager.Regions["MainRegion"];
            IRegion findRegion = regionManager.Regions["FindRegion"];

            // Remove from the shared regions.
            try
            {
                // Both removals share one try, so an exception while removing the main view also
                // skips removing the find view; any exception is ignored.
                mainRegion.Remove(mainRegion.GetView("ModulesView"));
                findRegion.Remove(findRegion.GetView("ModulesFindView"));
            }
            catch (System.Exception)
            {
            }
        }
        #endregion

        #region Protected Member Functions
        /// <summary>
        /// Registers views and services with the container.
        /// </summary>
        protected void RegisterViewsAndServices()
        {
            // Register Special Services
            container.RegisterType<IModuleManagerService, ModuleManagerService>();

            // Register all views here.
            container.RegisterType<IModulesView, ModulesView>();
            // RegisterType without a lifetime manager gives Unity's default transient behaviour,
            // so each resolve builds a new object.
            container.RegisterType<IModulesListView, ModulesListView>();
            container.RegisterType<IModulesListPresenter, ModulesListPresenter>();
            container.RegisterType<IModulesFindView, ModulesFindView>();
            container.RegisterType<IModulesFindPresenter, ModulesFindPresenter>();
            container.RegisterType<IModulesDetailsView, ModulesDetailsView>();
            container.RegisterType<IXAppResourcesDetailsView, XAppResourcesDetailsView>();
            container.RegisterType<IXConfigValidationMandatoryFieldsDetailsView, XConfigValidationMandatoryFieldsDetailsView>();
            container.RegisterType<IXFieldTrackingDetailsView, XFieldTrackingDetailsView>();
            container.RegisterType<IXConfigUIControlsDetailsView, XConfigUIControlsDetailsView>();
            container.RegisterType<IXConfigWorkflowUIControlsDetailsView, XConfigWorkflowUIControlsDetailsView>();
            container.RegisterType<IXFieldValidationDetailsView, XFieldValidationDetailsView>();
            container.RegisterType<IModulesImportView, ModulesImportView>();
            // Unlike the mappings above, this stores one shared ModulesImport object, which every
            // resolve under the name "ModulesImport" returns.
            container.RegisterInstance("ModulesImport", new ModulesImport());
        }
        #endregion
    }
}
