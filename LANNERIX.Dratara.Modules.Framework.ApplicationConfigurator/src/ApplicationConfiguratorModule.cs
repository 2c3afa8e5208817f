/*
 * Prism module that registers the configurator's views and presenters in Unity and shows or hides
 * them in the shell's regions. The constructor adds the instance to ModuleRepository.Modules under
 * the settings name. Initialize registers the types, Show adds freshly resolved views to
 * MainRegion and FindRegion under fixed names, and Hide removes them by those names.
 */
using System;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;




namespace LANNERIX.Dratara.Modules.Framework.ApplicationConfigurator
{
    
    
    public class ApplicationConfiguratorModule : IModule, IShowableModule
    {


        private readonly IUnityContainer container;
        private readonly IRegionManager regionManager;

        public String ModuleName
        {
            get { return Properties.Settings.Default.ModuleName; }
        }

        
        public ApplicationConfiguratorModule(IUnityContainer container, IRegionManager regionManager)
        {
            this.container = container;
            this.regionManager = regionManager;
            // The module is added to the repository at construction, before Initialize runs.
            ModuleRepository.Modules.Add(ModuleName, this);
        }
        
        public void Initialize()
        {
            RegisterViewsAndServices();
        }


        public void Show()
        {
            // These types are registered without a lifetime manager, so Unity builds new instances
            // on each Resolve. Each Show therefore creates new presenters and views, and
            // Initialize must have run first.
            var listPresenter = container.Resolve<ModulesPresenter>();
            var findPresenter = container.Resolve<ApplicationConfiguratorFindPresenter>();


            IRegion mainRegion = regionManager.Regions["MainRegion"];
            IRegion findRegion = regionManager.Regions["FindRegion"];

            // These names are the keys that Hide passes to GetView.
            mainRegion.Add(listPresenter.View, "ApplicationConfiguratorView");
            findRegion.Add(findPresenter.View, "ApplicationConfiguratorFindView");
        }

        public void Hide()
        {
            ModulesPresenter listPresenter = container.Resolve<ModulesPresenter>();
            IRegion mainRegion = regionManager.Regions["MainRegion"];
            IRegion findRegion = regionManager.Regions["FindRegion"];
            // Any exception is caught and ignored, so if removing the main view fails, the find
            // view is not removed either.
            try
            {
                mainRegion.Remove(mainRegion.GetView("ApplicationConfiguratorView"));
                findRegion.Remove(findRegion.GetView("ApplicationConfiguratorFindView"));
            }
            catch (Exception)
            {}
        }

        protected void RegisterViewsAndServices()
        {
            container.RegisterType<IApplicationConfiguratorView, ApplicationConfiguratorView>();
            container.RegisterType<IApplicationConfiguratorListView, ApplicationConfiguratorListView>();
            container.RegisterType<IApplicationConfiguratorPresenter, ApplicationConfiguratorPresenter>();

            container.RegisterType<IApplicationConfiguratorFindView, ApplicationConfiguratorFindView>();
            container.RegisterType<IApplicationConfiguratorFindPresenter, ApplicationConfiguratorFindPresenter>();


        }


        
        
    }
}
