/*
 * Plugs the bed-list screens into a Prism and Unity shell. The constructor keeps the container and
 * region manager and adds this instance to ModuleRepository.Modules under the configured name.
 * Initialize maps view and service interfaces to their classes. Show places the list and find
 * views in the shared MainRegion and FindRegion under fixed names, and Hide looks up those same
 * names to take the views out, so the names in both methods must match.
 */
using System;
using Microsoft.Practices.Prism.Modularity;
using Unity;
using Microsoft.Practices.Prism.Regions;
using LANNERIX.Dratara.Modules.Altatec.BedList.Services;
using LANNERIX.Dratara.Modules.Altatec.BedList.Properties;


using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.Altatec.BedList
{
    public class BedListModule : IModule, IShowableModule
    {
        private readonly IUnityContainer container;
        private readonly IRegionManager regionManager;
        public string ModuleName
        {
            get
            {
                // The name comes from the module's settings, not from code, and is also the key
                // used when the constructor adds the module to ModuleRepository.
                return Settings.Default.ModuleName;
            }
        }

        public BedListModule(IUnityContainer container, IRegionManager regionManager)
            
        {
            this.container = container;
            this.regionManager = regionManager;
            ModuleRepository.Modules.Add(ModuleName, this);
        }

        public void Initialize()
        {
            this.RegisterViewsAndServices();
        }

        //Hier werden die Regions mit Inhalt gefüllt
        #region IShowableModule Members

        public void Show()
        {
            // Unity builds these presenters when Show is called, so the interface mappings from
            // Initialize must already be in place for them to resolve.
            BedListsPresenter presenterMain = this.container.Resolve<BedListsPresenter>();
            BedListsFindPresenter presenterFind = this.container.Resolve<BedListsFindPresenter>();

            // Get the Regions and add our view
            IRegion mainRegion = this.regionManager.Regions["MainRegion"];
            IRegion findRegion = this.regionManager.Regions["FindRegion"];

            mainRegion.Add(presenterMain.View, "BedListsView");
            findRegion.Add(presenterFind.View, "BedListsFindView");
        }

        public void Hide()
        {
            BedListsPresenter presenterMain = this.container.Resolve<BedListsPresenter>();
            
            // Get the Regions and remove our views
            IRegion mainRegion = this.regionManager.Regions["MainRegion"];
            IRegion findRegion = this.regionManager.Regions["FindRegion"];
            // Any failure while removing is ignored, so Hide also returns quietly when the views
            // are not shown; if removing the main view fails, the find view stays in its region.
            try

            {
              mainRegion.Remove(mainRegion.GetView("BedListsView"));
              findRegion.Remove(findRegion.GetView("BedListsFindView"));
            }
            catch (Exception)
            {
            }
        }
        #endregion

        
        //Hier werden die Views ihren Interfaces zugeordnet
        protected void RegisterViewsAndServices()
        {
            container.RegisterType<IBedListService, BedListService>();
            container.RegisterType<IBedListsView, BedListsView>();
            container.RegisterType<IBedListsListView, BedListsListView>();
            container.RegisterType<IBedListsListPresenter, BedListsListPresenter>();
            container.RegisterType<IBedListsFindView, BedListsFindView>();
            container.RegisterType<IBedListsDetailsView, BedListsDetailsView>();
        }

    }
}
