/*
 * A Prism module for the event tracker: Initialize maps the service, view and list presenter
 * interfaces in the Unity container, and Show and Hide add and remove the tracker views in the
 * shell's "MainRegion" and "FindRegion". Show depends on Initialize having run first, because the
 * resolved presenters take those interfaces in their constructors. The constructor also records
 * the module in ModuleRepository.Modules under the name held in settings.
 */
namespace LANNERIX.Dratara.Modules.Framework.EventTracker
{
    #region

    using System;
    using System.Collections.Generic;

    using Microsoft.Practices.Prism.Modularity;
    using Unity;
    using Microsoft.Practices.Prism.Regions;


    using LANNERIX.Dratara.Modules.Framework.EventTracker.Services;

    using global::LANNERIX.Dratara.Framework.Helper;

    #endregion

    public class EventTrackerModule : IModule , IShowableModule
    {

        private readonly IUnityContainer container;

        private readonly IRegionManager regionManager;

        public string ModuleName
        {
            get
            {
                return Properties.Settings.Default.ModuleName;
            }
        }

        /// <param name="container">
        /// The container.
        /// </param>
        /// <param name="regionManager">
        /// The region manager.
        /// </param>
        public EventTrackerModule(IUnityContainer container, IRegionManager regionManager
            )
        {
            this.container = container;
            this.regionManager = regionManager;
            // The key comes from settings, so two modules set up with the same ModuleName collide
            // in the same repository entry.
            ModuleRepository.Modules.Add(ModuleName, this);
        }


        public void Initialize()
        {
           
            this.RegisterViewsAndServices();
        }

        public void Show()
        {
            // The type mappings have no lifetime manager, so Unity builds new presenters and views
            // on each Show rather than reusing earlier ones.
            EventTrackerPresenter p = container.Resolve<EventTrackerPresenter>();
            EventTrackerFindPresenter p1 = container.Resolve<EventTrackerFindPresenter>();

            //create region views
            IRegion mainReg = regionManager.Regions["MainRegion"];
            IRegion findReg = regionManager.Regions["FindRegion"];
            
            // These view names are the keys Hide uses to find the views again, so both places must
            // keep them matching.
            mainReg.Add(p.View, "EventTrackerView");
            findReg.Add(p1.View, "EventTrackerFindView");
        }

        public void Hide()
        {

            EventTrackerPresenter p = container.Resolve<EventTrackerPresenter>();

            IRegion mainReg = regionManager.Regions["MainRegion"];
            IRegion findReg = regionManager.Regions["FindRegion"];

            // Any exception during removal is swallowed, so Hide returns quietly when the views
            // are absent; if the first Remove throws, the find view is left in place.
            try
            {
                mainReg.Remove(mainReg.GetView("EventTrackerView"));
                findReg.Remove(findReg.GetView("EventTrackerFindView"));
            }
            catch (Exception)
            {

            }
        }

        protected void RegisterViewsAndServices()
        {

            // Each mapping is transient, so every EventTrackerPresenter gets its own list
            // presenter, list view and service.
            this.container.RegisterType<IEventTrackerService, EventTrackerService>();
            this.container.RegisterType<IEventTrackerView, EventTrackerView>();
            this.container.RegisterType<IEventTrackerListView, EventTrackerListView>();
            this.container.RegisterType<IEventTrackerListPresenter, EventTrackerListPresenter>();
            this.container.RegisterType<IEventTrackerFindView, EventTrackerFindView>();

        }

    }
}
