/*
 * Plugs the Empty screens into a Prism shell: Initialize maps view and presenter interfaces in the
 * Unity container, Show adds the list and find views to MainRegion and FindRegion, and Hide
 * removes them. The constructor adds the instance to the shared ModuleRepository under the
 * configured module name. Hide finds the views only by the keys Show adds them with, so those keys
 * must match.
 */
using System;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.Empty.Properties;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.Empty
{
    public class EmptyModule : IModule
        , IShowableModule
    {
        public string ModuleName
        {
            get { return Settings.Default.ModuleName; }
        }

        private readonly IUnityContainer container;
        private readonly IRegionManager regionManager;

        public EmptyModule(IUnityContainer container, IRegionManager regionManager)
        {
            this.container = container;
            this.regionManager = regionManager;

            // Registration happens in the constructor, so every constructed instance is added
            // under the same ModuleName.
            ModuleRepository.Modules.Add(ModuleName, this);
        }

        #region IModule Members

        public void Initialize()
        {
            RegisterViewsAndServices();
        }

        #endregion

        #region IShowableModule Members

        public void Show()
        {
            //get the presenter from the container - this will be wired to the new view instance.
            var theEmptyPresenter = container.Resolve<EmptyListPresenter>();
            // Both presenters are resolved as concrete types, which Unity can build without a
            // prior registration.
            var theEmptySearchPresenter = container.Resolve<EmptyFindPresenter>();

            //get the target region from the region manager.
            IRegion resultsRegion = regionManager.Regions["MainRegion"];
            IRegion findRegion = regionManager.Regions["FindRegion"];

            //add the presenter's view to the region.
            resultsRegion.Add(theEmptyPresenter.View, "EmptyListView");

            EmptyFindView myFindView = container.Resolve<EmptyFindView>();
            // Added under the key that Hide passes to GetView.
            findRegion.Add(theEmptySearchPresenter.View, "EmptyFindView");
        }

        public void Hide()
        {
            var theEmptyPresenter = container.Resolve<EmptyListPresenter>();
            IRegion resultsRegion = regionManager.Regions["MainRegion"];
            IRegion findRegion = regionManager.Regions["FindRegion"]; ;
            // Errors, such as a view that was never added, are swallowed; if removing the list
            // view throws, the find view stays in place.
            try
            {
                resultsRegion.Remove(resultsRegion.GetView("EmptyListView"));
                findRegion.Remove(findRegion.GetView("EmptyFindView"));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// No lifetime manager is given, so Unity builds a new instance on every resolve.
        /// </summary>
        protected void RegisterViewsAndServices()
        {
            //Register the list view.
            container.RegisterType<IEmptyListView, EmptyListView>();
            //Register the presenter.
            container.RegisterType<IEmptyListPresenter, EmptyListPresenter>();

            container.RegisterType<IEmptyFindView, EmptyFindView>();

            container.RegisterType<IEmptyExperimentView, EmptyExperimentView>();
            container.RegisterType<IEmptyExperimentPresenter, EmptyExperimentPresenter>();
        }
        #endregion
    }
}
