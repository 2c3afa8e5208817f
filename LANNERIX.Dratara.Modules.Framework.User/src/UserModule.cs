/*
 * Plugs the user screens into a Prism shell. Construction registers the module by its configured
 * name. Initialize maps interfaces to concrete views and services in Unity. Show resolves
 * presenters and puts their views into the main and find regions under fixed names, and Hide uses
 * those names to take them out again.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Prism.Modularity;
using Unity;
using Microsoft.Practices.Prism.Regions;
using LANNERIX.Dratara.Modules.Framework.User.Services;

using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.Framework.User
{
    public class UserModule : IModule, IShowableModule
    {
        public String ModuleName { get { return Properties.Settings.Default.ModuleName; } }

        private readonly IUnityContainer container;
        private readonly IRegionManager regionManager;

        public UserModule(IUnityContainer container, IRegionManager regionManager)
        {
            this.container = container;
            this.regionManager = regionManager;
            
            // Registration happens in the constructor, before Initialize, so the module is listed
            // as soon as it is built.
            ModuleRepository.Modules.Add(ModuleName, this);
        }

        public void Initialize()
        {
            RegisterViewsAndServices();
        }

        #region IShowableModule Membri di

        public void Show()
        {
            UsersPresenter presenter = this.container.Resolve<UsersPresenter>();
            UsersFindPresenter findPresenter = this.container.Resolve<UsersFindPresenter>();

            IRegion mainRegion = regionManager.Regions["MainRegion"];
            IRegion findRegion = regionManager.Regions["FindRegion"];

            // The names given here are the keys Hide passes to GetView.
            mainRegion.Add(presenter.View, "UsersView");
            findRegion.Add(findPresenter.View, "UsersFindView");
        }

        public void Hide()
        {
            UsersPresenter presenter = this.container.Resolve<UsersPresenter>();
            IRegion mainRegion = regionManager.Regions["MainRegion"];
            IRegion findRegion = regionManager.Regions["FindRegion"];

            // Any exception from lookup or removal is swallowed, so Hide never throws; if the main
            // removal throws, the find view stays in its region.
            try
            {
                mainRegion.Remove(mainRegion.GetView("UsersView"));
                findRegion.Remove(findRegion.GetView("UsersFindView"));
            }
            catch (Exception)
            {
            }
        }

        #endregion
        /// <summary>
        /// Registro View di questo modulo
        /// </summary>
        protected void RegisterViewsAndServices()
        {
            // No lifetime manager is given, so Unity builds a new instance on each Resolve.
            container.RegisterType<IUserService, UserService>();
            container.RegisterType<IUsersView, UsersView>();
            container.RegisterType<IUsersListView, UsersListView>();
            container.RegisterType<IUsersListPresenter, UsersListPresenter>();

            container.RegisterType<IUsersFindView, UsersFindView>();
            
            container.RegisterType<IUsersDetailsView, UsersDetailsView>();

        }
    }
}
