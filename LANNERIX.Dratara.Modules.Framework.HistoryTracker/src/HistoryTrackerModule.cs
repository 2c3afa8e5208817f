/*
 * Prism module for the history tracker screen. Initialize registers the service, views and list
 * presenter in Unity. Show resolves the outer and find presenters and places their views into
 * "MainRegion" and "FindRegion" under fixed names. Hide removes the views under those same names.
 * Show depends on those registrations, so Initialize must run first.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Prism.Modularity;
using Unity;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using LANNERIX.Dratara.Modules.Framework.HistoryTracker.Services;
using LANNERIX.Dratara.Modules.Framework.HistoryTracker.BusinessEntities;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.Framework.HistoryTracker.Properties;
using LANNERIX.Dratara.Modules.Framework.HistoryTracker.Events;

namespace LANNERIX.Dratara.Modules.Framework.HistoryTracker
{
    public class HistoryTrackerModule : IModule, IShowableModule
    {
        private readonly IUnityContainer container;
        private readonly IRegionManager regionManager;

        public string ModuleName { get { return Settings.Default.ModuleName; } }


        public HistoryTrackerModule(IUnityContainer container, IRegionManager regionManager)
        {
            this.container = container;
            this.regionManager = regionManager;
            // The instance is registered in the shared ModuleRepository under the settings name as
            // soon as the container constructs the module.
            ModuleRepository.Modules.Add(ModuleName, this);
        }

        public void Initialize()
        {
            RegisterViewsAndServices();
        }

        public void Show()
        {
            // resolve HistoryTrackerPresenter
            var histTrackerPresenter = this.container.Resolve<HistoryTrackerPresenter>();

            // Unity builds these concrete presenters without a registration, and their interface
            // dependencies come from RegisterViewsAndServices. Because those registrations are
            // transient, each Show creates new presenters, views and services.
            var findHistTrackerPresenter = this.container.Resolve<HistoryTrackerFindPresenter>();


            // set listview region
            var mainRegion = this.regionManager.Regions["MainRegion"];
            var findRegion = this.regionManager.Regions["FindRegion"];

            // pass the view to the region
            mainRegion.Add(histTrackerPresenter.View, "HistoryTrackerView");

            // These view names are the keys Hide passes to GetView, so both places must use the
            // same strings.
            findRegion.Add(findHistTrackerPresenter.View, "HistoryTrackerFindView");

        }

        public void Hide()
        {
            // resolve HistoryTrackerPresenter
            var primaryHistTrackerPresenter = this.container.Resolve<HistoryTrackerPresenter>();

            // set listview region
            var mainRegion = this.regionManager.Regions["MainRegion"];
            var findRegion = this.regionManager.Regions["FindRegion"];
            // Any exception here is swallowed. If the first Remove throws, for example because the
            // view was never shown, the second Remove is skipped.
            try
            {
                mainRegion.Remove(mainRegion.GetView("HistoryTrackerView"));
                findRegion.Remove(findRegion.GetView("HistoryTrackerFindView"));
            }
            catch (Exception) { }
        }

        protected void RegisterViewsAndServices()
        {
            // RegisterType without a lifetime manager is transient in Unity, so every resolve
            // yields a new instance.
            container.RegisterType<IHistoryTrackerService, HistoryTrackerService>();

            container.RegisterType<IHistoryTrackerView, HistoryTrackerView>();
            container.RegisterType<IHistoryTrackerListView, HistoryTrackerListView>();

            container.RegisterType<IHistoryTrackerListPresenter, HistoryTrackerListPresenter>();

            container.RegisterType<IHistoryTrackerFindView, HistoryTrackerFindView>();
        }
    }
}
