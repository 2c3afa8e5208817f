using System;
using System.Collections.ObjectModel;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.Framework.User;
using LANNERIX.Dratara.Modules.Framework.User.Events;
using LANNERIX.Dratara.Modules.Framework.User.Services;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using Xunit;
using UserBO = LANNERIX.Dratara.Modules.Framework.User.BusinessEntities.User;

namespace LANNERIX.Dratara.Tests
{
    public class UserTests
    {
        class FakeUsersView : IUsersView
        {
            public IUsersListView Header;
            public void SetHeader(IUsersListView listView) { Header = listView; }
        }

        class FakeUsersListView : IUsersListView
        {
            public event EventHandler<DataEventArgs<UserBO>> UserOpened = delegate { };
            public event EventHandler<DataEventArgs<UserBO>> UserSelected = delegate { };
            public ObservableCollection<UserBO> Model { get; set; }
        }

        class FakeUsersFindView : IUsersFindView
        {
            public IUsersFindPresenter Presenter { get; set; }
            public bool DisplayError(string text, string caption) { return false; }
            public void UpdateFocusedControl() { }
        }

        class FakeUserService : IUserService
        {
            public int Calls;
            public UserBO Asked;
            public ObservableCollection<UserBO> Result = new ObservableCollection<UserBO> { new UserBO() };
            public ObservableCollection<UserBO> RetrieveUsers() { return Result; }
            public ObservableCollection<UserBO> RetrieveUsers(UserBO template) { Calls++; Asked = template; return Result; }
        }

        private readonly UnityContainer container = new UnityContainer();
        private readonly RegionManager regions = new RegionManager();
        private readonly EventAggregator events = new EventAggregator();
        private readonly FakeUserService service = new FakeUserService();
        private readonly UserModule module;

        public UserTests()
        {
            regions.Regions.Add(new Region("MainRegion"));
            regions.Regions.Add(new Region("FindRegion"));
            container.RegisterInstance<IRegionManager>(regions);
            container.RegisterInstance<IEventAggregator>(events);
            ModuleRepository.Modules.Remove("User");
            MonoHost.SkipWpfTypes(typeof(UserModule).Assembly);
            module = new UserModule(container, regions);
            module.Initialize();
            container.RegisterType<IUsersView, FakeUsersView>();
            container.RegisterType<IUsersListView, FakeUsersListView>();
            container.RegisterType<IUsersFindView, FakeUsersFindView>();
            container.RegisterInstance<IUserService>(service);
        }

        private UsersFindPresenter ShowAndGetFindPresenter()
        {
            module.Show();
            return (UsersFindPresenter)((FakeUsersFindView)regions.Regions["FindRegion"].GetView("UsersFindView")).Presenter;
        }

        [Fact]
        public void ShowPutsTheUserViewsIntoTheRegionsAndHideRemovesThem()
        {
            Assert.True(ModuleRepository.Modules.ContainsKey("User"));
            module.Show();
            var main = (FakeUsersView)regions.Regions["MainRegion"].GetView("UsersView");
            Assert.IsType<FakeUsersListView>(main.Header);
            Assert.NotNull(((FakeUsersFindView)regions.Regions["FindRegion"].GetView("UsersFindView")).Presenter);

            module.Hide();
            Assert.Empty(regions.Regions["MainRegion"].Views);
            Assert.Empty(regions.Regions["FindRegion"].Views);
        }

        [Fact]
        public void FindSendsTheCriteriaToTheServiceOnceAfterHideAndShowAndFillsTheList()
        {
            module.Show();
            module.Hide();
            UsersFindPresenter find = ShowAndGetFindPresenter();
            var list = (FakeUsersListView)((FakeUsersView)regions.Regions["MainRegion"].GetView("UsersView")).Header;
            find.UserID = "adm";
            find.UserGroupID = 2;

            find.UserFindCommand.Execute(null);

            Assert.Equal(1, service.Calls);
            Assert.Equal("adm", service.Asked.UserID);
            Assert.Equal(2, service.Asked.UserGroupID);
            Assert.Same(service.Result, list.Model);
        }

        [Fact]
        public void ClearResetsTheCriteria()
        {
            UsersFindPresenter find = ShowAndGetFindPresenter();
            find.UserID = "adm";
            find.UserGroupID = 2;

            find.UserClrCommand.Execute(null);

            Assert.Equal("", find.Model.UserID);
            Assert.Null(find.Model.UserGroupID);
        }

        [Fact]
        public void AddPublishesANewBlankUser()
        {
            // Without Show: the list presenter's handler opens a WPF dialog.
            var find = container.Resolve<UsersFindPresenter>();
            UserBO added = null;
            Action<UserBO> onAdd = u => added = u;
            events.GetEvent<AddUserEvent>().Subscribe(onAdd);

            find.UserAddCommand.Execute(null);

            Assert.NotNull(added);
            Assert.Null(added.UserID);
            GC.KeepAlive(onAdd);
        }

        [Fact]
        public void SavingAUserWithoutLoginIsRefusedAndNotListed()
        {
            var parent = new ObservableCollection<UserBO>();
            var model = new UsersDetailsPresentationModel(null, new UserBO(), service) { ParentList = parent };

            Assert.False(model.Save());
            Assert.Equal(P2ValidationStatus.Red, model.MessageStack.StatusMessage.MessageStatus);
            Assert.Empty(parent);
        }

        [Fact]
        public void SaveAndDeleteReportFailureWhenTheDatabaseFails()
        {
            var model = new UsersDetailsPresentationModel(null, new UserBO { UserID = "newuser" }, service);

            Assert.False(model.Save());
            Assert.False(model.Delete());
        }
    }
}
