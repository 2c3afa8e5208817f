using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.Framework.UserGroup;
using LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities;
using LANNERIX.Dratara.Modules.Framework.UserGroup.DAL;
using LANNERIX.Dratara.Modules.Framework.UserGroup.Services;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using Xunit;
using Group = LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities.UserGroup;

namespace LANNERIX.Dratara.Tests
{
    public class UserGroupTests
    {
        class FakeGroupsView : IUserGroupsView
        {
            public IUserGroupsListView Header;
            public void SetHeader(IUserGroupsListView listView) { Header = listView; }
        }

        class FakeGroupsListView : IUserGroupsListView
        {
            public event EventHandler<DataEventArgs<Group>> UserGroupOpened = delegate { };
            public event EventHandler<DataEventArgs<Group>> UserGroupSelected = delegate { };
            public UserGroupsListPresenter Model { get; set; }
        }

        class FakeGroupsFindView : IUserGroupsFindView
        {
            public IUserGroupsFindPresenter Presenter { get; set; }
            public bool DisplayError(string text, string caption) { return false; }
            public void UpdateFocusedControl() { }
        }

        class FakeGroupService : IUserGroupService
        {
            public UserGroupQuery Asked;
            public ObservableCollection<Group> Result = new ObservableCollection<Group> { new Group() };
            public ObservableCollection<Group> RetrieveUserGroups() { return Result; }
            public ObservableCollection<Group> RetrieveUserGroups(UserGroupQuery query) { Asked = query; return Result; }
        }

        private readonly UnityContainer container = new UnityContainer();
        private readonly RegionManager regions = new RegionManager();
        private readonly FakeGroupService service = new FakeGroupService();
        private readonly UserGroupModule module;

        public UserGroupTests()
        {
            regions.Regions.Add(new Region("MainRegion"));
            regions.Regions.Add(new Region("FindRegion"));
            container.RegisterInstance<IRegionManager>(regions);
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            ModuleRepository.Modules.Remove("UserGroup");
            MonoHost.SkipWpfTypes(typeof(UserGroupModule).Assembly);
            module = new UserGroupModule(container, regions);
            module.Initialize();
            container.RegisterType<IUserGroupsView, FakeGroupsView>();
            container.RegisterType<IUserGroupsListView, FakeGroupsListView>();
            container.RegisterType<IUserGroupsFindView, FakeGroupsFindView>();
            container.RegisterInstance<IUserGroupService>(service);
        }

        private static void Run(IUserGroupsFindPresenter presenter, string command)
        {
            ((ICommand)presenter.GetType().GetProperty(command).GetValue(presenter, null)).Execute(presenter);
        }

        private IUserGroupsFindPresenter ShownFindPresenter()
        {
            module.Show();
            return ((FakeGroupsFindView)regions.Regions["FindRegion"].GetView("UserGroupsFindView")).Presenter;
        }

        [Fact]
        public void ShowPutsTheGroupViewsIntoTheRegionsAndHideRemovesThem()
        {
            Assert.True(ModuleRepository.Modules.ContainsKey("UserGroup"));
            module.Show();
            var main = (FakeGroupsView)regions.Regions["MainRegion"].GetView("UserGroupsView");
            Assert.IsType<FakeGroupsListView>(main.Header);
            Assert.NotNull(((FakeGroupsFindView)regions.Regions["FindRegion"].GetView("UserGroupsFindView")).Presenter);

            module.Hide();
            Assert.Empty(regions.Regions["MainRegion"].Views);
            Assert.Empty(regions.Regions["FindRegion"].Views);
        }

        [Fact]
        public void FindSendsTheQueryToTheServiceAndFillsTheList()
        {
            IUserGroupsFindPresenter find = ShownFindPresenter();
            var list = (FakeGroupsListView)((FakeGroupsView)regions.Regions["MainRegion"].GetView("UserGroupsView")).Header;
            find.Model.UserGroupName = "adm";

            Run(find, "UserGroupFindCommand");

            Assert.Equal("adm", service.Asked.UserGroupName);
            Assert.Equal(true, service.Asked.Active);
            Assert.Same(service.Result, list.Model.Model);
        }

        [Fact]
        public void ClearResetsTheQuery()
        {
            IUserGroupsFindPresenter find = ShownFindPresenter();
            find.Model.UserGroupName = "adm";
            find.Model.UserGroupDescription = "x";
            find.Model.Active = false;

            Run(find, "UserGroupClrCommand");

            Assert.Equal("", find.Model.UserGroupName);
            Assert.Equal("", find.Model.UserGroupDescription);
            Assert.Equal(true, find.Model.Active);
        }

        [Fact]
        public void AddRaisesANewGroupWithLockedGrid()
        {
            // Without Show: the module's handler opens the WPF details dialog.
            var find = container.Resolve<IUserGroupsFindPresenter>();
            Group added = null;
            find.UserGroupAdd += (sender, e) => added = e.Value;

            Run(find, "UserGroupAddCommand");

            Assert.Equal(-1, added.UserGroupID);
            Assert.True(added.IsGridLocked);
        }

        [Fact]
        public void AFailedSaveIsReportedAsFailed()
        {
            // The dialog is WPF, so the model runs without one; the save fails without a database.
            var model = new UserGroupsDetailsPresentationModel(null, null, service, container, regions, null);
            model.Model = new Group { UserGroupName = "Staff" };

            Assert.False(model.Save());
            Assert.Equal(P2ValidationStatus.Red, model.MessageStack.StatusMessage.MessageStatus);
        }

        [Fact]
        public void ALoadedSpecialRightKeepsItsRowStatus()
        {
            var right = new UserGroupSpecialRight(new XSecUserRightsSpecial { UserGroupID = 3, ModuleName = "User", DialogName = "UsersDetailsView", ControlName = "SaveBtn", StatusID = 2005 });

            Assert.Equal(2005, right.StatusID);
        }
    }
}
