using System;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.Framework.UserGroup.Services;

namespace LANNERIX.Dratara.Modules.Framework.UserGroup
{
    /// <summary>
    /// Prism module that registers the user group views and service in Unity and puts the group
    /// list and search panels into the shell's regions.
    /// </summary>
    public class UserGroupModule : IModule, IShowableModule
    {
        public String ModuleName { get { return Properties.Settings.Default.ModuleName; } }

        private readonly IUnityContainer container;
        private readonly IRegionManager regionManager;

        public UserGroupModule(IUnityContainer container, IRegionManager regionManager)
        {
            this.container = container;
            this.regionManager = regionManager;
            // A second instance with the same ModuleName makes Add throw on the duplicate key.
            ModuleRepository.Modules.Add(ModuleName, this);
        }

        public void Initialize()
        {
            RegisterViewsAndServices();
        }

        #region IShowableModule

        public void Show()
        {
            UserGroupsPresenter presenter = this.container.Resolve<UserGroupsPresenter>();
            IUserGroupsFindPresenter findPresenter = this.container.Resolve<IUserGroupsFindPresenter>();

            // Searches go to the list, and a new group opens in the details dialog.
            findPresenter.UserGroupFind += presenter.OnUserGroupFind;
            findPresenter.UserGroupAdd += presenter.OnUserGroupOpened;

            IRegion mainRegion = regionManager.Regions["MainRegion"];
            IRegion findRegion = regionManager.Regions["FindRegion"];
            mainRegion.Add(presenter.View, "UserGroupsView");
            findRegion.Add(findPresenter.View, "UserGroupsFindView");
        }

        public void Hide()
        {
            IRegion mainRegion = regionManager.Regions["MainRegion"];
            IRegion findRegion = regionManager.Regions["FindRegion"];

            // Remove throws for a view that is not shown; the empty catch lets Hide run then.
            try
            {
                mainRegion.Remove(mainRegion.GetView("UserGroupsView"));
                findRegion.Remove(findRegion.GetView("UserGroupsFindView"));
            }
            catch (Exception)
            {
            }
        }

        #endregion

        protected void RegisterViewsAndServices()
        {
            container.RegisterType<IUserGroupService, UserGroupService>();
            container.RegisterType<IUserGroupsView, UserGroupsView>();
            container.RegisterType<IUserGroupsListView, UserGroupsListView>();
            container.RegisterType<IUserGroupsListPresenter, UserGroupsListPresenter>();
            container.RegisterType<IUserGroupsFindView, UserGroupsFindView>();
            container.RegisterType<IUserGroupsFindPresenter, UserGroupsFindPresenter>();
            container.RegisterType<IUserGroupsDetailsView, UserGroupsDetailsView>();
            container.RegisterType<IUserGroupSpecialRightView, UserGroupSpecialRightView>();
        }
    }
}
