/*
 * Plugs the correspondence feature into a Prism shell that uses Unity. On construction the module
 * records itself in a shared module repository. Initialize maps the service and view interfaces in
 * the container. Show and Hide then put the main and search views into the shell's MainRegion and
 * FindRegion, and take them out, under fixed view names.
 */
using System;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.Services;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence
{
    public class CRCorrespondenceModule : IModule, IShowableModule
    {
        readonly IUnityContainer container;
        readonly IRegionManager regionManager;

        public string ModuleName
        {
            get { return Properties.Settings.Default.ModuleName; }
        }
        
        public CRCorrespondenceModule(IUnityContainer container, IRegionManager regionManager)
        {
            this.container = container;
            this.regionManager = regionManager;
            // Prism constructs the module before it calls Initialize, so the module is in the
            // repository, keyed by the name from settings, before any registration runs.
            ModuleRepository.Modules.Add(ModuleName, this);
        }

        public void Initialize()
        {
            RegisterViewsAndServices();
        }

        /// <summary>
        /// Shows all views of this module.
        /// </summary>
        public void Show()
        {
            // The mappings are registered without a lifetime manager, so each Resolve builds a new
            // presenter, and with it a new view.
            CRCorrespondencesPresenter presenter = container.Resolve<CRCorrespondencesPresenter>();
            CRCorrespondencesFindPresenter findPresenter = container.Resolve<CRCorrespondencesFindPresenter>();

            IRegion mainRegion = regionManager.Regions["MainRegion"];
            IRegion findRegion = regionManager.Regions["FindRegion"];

            // Hide finds the views by these region names, so the two sets of names must match.
            mainRegion.Add(presenter.View, "CRCorrespondencesView");
            findRegion.Add(findPresenter.View, "CRCorrespondencesFindView");
        }

        /// <summary>
        /// Hides all views of this module.
        /// </summary>
        public void Hide()
        {
            CRCorrespondencesPresenter presenter = container.Resolve<CRCorrespondencesPresenter>();
            IRegion mainRegion = regionManager.Regions["MainRegion"];
            IRegion findRegion = regionManager.Regions["FindRegion"];
            // Any exception during removal is caught and ignored. If the first Remove throws, the
            // find view stays in its region.
            try
            {
                mainRegion.Remove(mainRegion.GetView("CRCorrespondencesView"));
                findRegion.Remove(findRegion.GetView("CRCorrespondencesFindView"));
            }
            catch (Exception)
            {
                //bewust niks doen (haal me maar uit de hel)
            }
        }

        /// <summary>
        /// RegisterType without a lifetime manager gives transient mappings, so every resolve
        /// creates a fresh instance.
        /// </summary>
        protected void RegisterViewsAndServices()
        {
            //services
            container.RegisterType<ICRCorrespondenceService, CRCorrespondenceService>();

            //views
            container.RegisterType<ICRCorrespondencesView, CRCorrespondencesView>();
            container.RegisterType<ICRCorrespondencesListView, CRCorrespondencesListView>();
            container.RegisterType<ICRCorrespondencesListPresenter, CRCorrespondencesListPresenter>();
            container.RegisterType<ICRCorrespondencesFindView, CRCorrespondencesFindView>();
            container.RegisterType<ICRCorrespondencesDetailsView, CRCorrespondencesDetailsView>();
        }
    }
}
