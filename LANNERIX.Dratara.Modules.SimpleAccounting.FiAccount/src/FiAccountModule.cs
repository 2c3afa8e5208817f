/*
 * Prism module that registers the FiAccount service, views and presenters with Unity, and shows or
 * hides the account list and search views. The constructor records the instance in
 * ModuleRepository under the name from settings. Prism then calls Initialize, which adds the
 * interface-to-class mappings. Show adds two views to "MainRegion" and "FindRegion" under fixed
 * names. Hide looks them up and removes them by the same names, so those strings must stay in
 * step.
 */
using System;
using System.Reflection;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Services;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Properties;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount
{
    public class FiAccountModule : IModule, IShowableModule
    {
        private readonly IUnityContainer container;
        private readonly IRegionManager regionManager;

        public string ModuleName
        {
            get
            {
                return Settings.Default.ModuleName;
            }
        }

        public FiAccountModule(IUnityContainer container, IRegionManager regionManager)
        {
            this.container = container;
            this.regionManager = regionManager;
           // Registering module
           ModuleRepository.Modules.Add(this.ModuleName, this);
        }

        #region IModule Members
        public void Initialize()
        {
            this.RegisterViewsAndServices();
        }

        /// <summary>
        /// A failure while resolving or adding is logged and not rethrown, so the caller gets no
        /// sign that the views were not shown. If the main view's Add fails, the find view is not
        /// added either.
        /// </summary>
        public void Show()
        {


            try
            {
                // Both presenters are resolved as concrete classes. The registrations give no
                // lifetime manager, so Unity builds new instances on each Resolve.
                FiAccountsPresenter fiAccountsPresenter = container.Resolve<FiAccountsPresenter>();
                FiAccountsFindPresenter fiAccountsFindPresenter = container.Resolve<FiAccountsFindPresenter>();

                IRegion mainRegion = regionManager.Regions["MainRegion"];
                IRegion findRegion = regionManager.Regions["FindRegion"];

                mainRegion.Add(fiAccountsPresenter.View, "FiAccountsView");
                findRegion.Add(fiAccountsFindPresenter.View, "FiAccountsFindView");
            
            
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }


        }

        public void Hide()
        {
            FiAccountsPresenter fiAccountsPresenter = container.Resolve<FiAccountsPresenter>();

            // The region lookups sit outside the try block, so a failure there reaches the caller
            // instead of being logged.
            IRegion mainRegion = regionManager.Regions["MainRegion"];
            IRegion findRegion = regionManager.Regions["FindRegion"];

            try
            {
                // Views are found by the names given in Show. If removing the main view fails, the
                // find view stays in its region.
                mainRegion.Remove(mainRegion.GetView("FiAccountsView"));
                findRegion.Remove(findRegion.GetView("FiAccountsFindView"));
            }
            catch(Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }


        protected void RegisterViewsAndServices()
        {

            this.container.RegisterType<IFiAccountService, FiAccountService>();
           
            container.RegisterType<IFiAccountsView, FiAccountsView>();

            container.RegisterType<IFiAccountsListView, FiAccountsListView>();
            container.RegisterType<IFiAccountsListPresenter, FiAccountsListPresenter>();

            container.RegisterType<IFiAccountsFindView, FiAccountsFindView>();
            container.RegisterType<IFiAccountsFindPresenter, FiAccountsFindPresenter>();

            container.RegisterType<IFiAccountsDetailsView, FiAccountsDetailsView>();
           
        }
        #endregion

    }
}
