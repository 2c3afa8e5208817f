/*
 * Prism module for the organisation screens that maps its view and service interfaces in the Unity
 * container when Initialize runs. The constructor adds the instance to ModuleRepository under the
 * configured ModuleName. Show resolves the two presenters through the container and places their
 * views in MainRegion and FindRegion under fixed names, and Hide removes views by those same
 * names. Because Show resolves through the container, the mappings made in Initialize apply only
 * once Initialize has run.
 */
using System;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.Services;
using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.Properties;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation
{
    public class CROrganisationModule : IModule, IShowableModule
    {
        private readonly IUnityContainer container;
        private readonly IRegionManager regionManager;

        public string ModuleName
        {
            get { return Settings.Default.ModuleName; }
        }

        public CROrganisationModule(IUnityContainer container, IRegionManager regionManager)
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
            // These concrete presenters are not registered here, so Unity builds a new instance on
            // every Show.
            CROrganisationsPresenter cROrganisationsPresenter = container.Resolve<CROrganisationsPresenter>();
            CROrganisationsFindPresenter cROrganisationsFindPresenter = container.Resolve<CROrganisationsFindPresenter>();

            IRegion mainRegion = regionManager.Regions["MainRegion"];
            IRegion leftRegion = regionManager.Regions["FindRegion"];

            // Prism throws if a region already holds a view with this name, so a second Show
            // without a Hide in between fails here. The names must stay identical to the ones Hide
            // looks up.
            mainRegion.Add(cROrganisationsPresenter.View, "CROrganisationsView");
            leftRegion.Add(cROrganisationsFindPresenter.View, "CROrganisationsFindView");
        }

        public void Hide()
        {
            IRegion mainRegion = regionManager.Regions["MainRegion"];
            IRegion leftRegion = regionManager.Regions["FindRegion"];

            // If removing the main view throws, the find view is never removed because the catch
            // skips the second line. Any failure is swallowed silently.
            try
            {
                mainRegion.Remove(mainRegion.GetView("CROrganisationsView"));
                leftRegion.Remove(leftRegion.GetView("CROrganisationsFindView"));
            }
            catch (Exception)
            {
            }
        }

        protected void RegisterViewsAndServices()
        {
            // Registrations without a lifetime manager give a new instance on each resolve.
            container.RegisterType<ICROrganisationService, CROrganisationService>();
            container.RegisterType<ICROrganisationsView, CROrganisationsView>();
            container.RegisterType<ICROrganisationsListView, CROrganisationsListView>();
            container.RegisterType<ICROrganisationsListPresenter, CROrganisationsListPresenter>();
            container.RegisterType<ICROrganisationsFindView, CROrganisationsFindView>();
            container.RegisterType<ICROrganisationsDetailsView, CROrganisationsDetailsView>();
        }

    }
}
