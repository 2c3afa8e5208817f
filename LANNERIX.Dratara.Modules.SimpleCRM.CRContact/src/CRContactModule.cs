/*
 * Plugs the contact screens into a Prism shell. The constructor adds the module to
 * ModuleRepository under its configured name, and Initialize maps service, view and presenter
 * interfaces in the Unity container. Show and Hide then add or remove the main and find views in
 * two named regions, and Hide finds those views by the names Show gave them.
 */
using System;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleCRM.CRContact.Services;
using Microsoft.Practices.Prism.Modularity;
using System.Collections.Generic;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact
{
    public class CRContactModule : IModule, IShowableModule
    {
        readonly IUnityContainer container;
        readonly IRegionManager regionManager;
        public string ModuleName { get { return Properties.Settings.Default.ModuleName; } }

        // Constructor
        public CRContactModule(IUnityContainer container, IRegionManager regionManager)
        {
            this.container = container;
            this.regionManager = regionManager;
            // Add the current Module to the Modules Collection
            // to be able for the shell to show the Module
            ModuleRepository.Modules.Add(ModuleName, this);
        }

        #region Implementation of IModule

        public void Initialize()
        {
            // Register Types
            RegisterViewsAndServices();
        }

        #endregion

        #region Implementation of ISHowableModule

        public void Show()
        {
            // Each Resolve here builds a new presenter, since neither presenter type is registered
            // with a lifetime, so every Show call produces new view instances.
            var presenter = container.Resolve<CRContactsPresenter>();
            var presenterFind = container.Resolve<CRContactsFindPresenter>();
            var region = regionManager.Regions["MainRegion"];
            var regionFind = regionManager.Regions["FindRegion"];

            // The view names given here are the keys Hide passes to GetView, so both must stay in
            // step.
            region.Add(presenter.View, "CRContactsView");
            regionFind.Add(presenterFind.View, "CRContactsFindView");
        }

        public void Hide()
        {
            var presenter = container.Resolve<CRContactsPresenter>();
            var region = regionManager.Regions["MainRegion"];
            var regionFind = regionManager.Regions["FindRegion"];
            // Any exception from the removal is ignored, so Hide does not fail when the views are
            // absent.
            try
            {
                region.Remove(region.GetView("CRContactsView"));
                regionFind.Remove(regionFind.GetView("CRContactsFindView"));
            }
            catch (System.Exception)
            {

            }
        }

        #endregion

        /// <summary>
        /// Each mapping uses Unity's default transient lifetime, so every Resolve of these
        /// interfaces yields a new instance.
        /// </summary>
        protected void RegisterViewsAndServices()
        {
            // Register the Services
            container.RegisterType<ICRContactService, CRContactService>();

            // Register the Views
            container.RegisterType<ICRContactsView, CRContactsView>();
            container.RegisterType<ICRContactsListView, CRContactsListView>();
            container.RegisterType<ICRContactsListPresenter, CRContactsListPresenter>();
            container.RegisterType<ICRContactsFindView, CRContactsFindView>();
            container.RegisterType<ICRContactsDetailsView, CRContactsDetailsView>();
        }

    }
}
