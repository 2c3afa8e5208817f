using System;
using System.Collections.ObjectModel;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.Altatec.BedList;
using LANNERIX.Dratara.Modules.Altatec.BedList.Events;
using LANNERIX.Dratara.Modules.Altatec.BedList.Services;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using Xunit;
using Bed = LANNERIX.Dratara.Modules.Altatec.BedList.BusinessEntities.BedList;

namespace LANNERIX.Dratara.Tests
{
    public class BedListTests
    {
        private class FakeView : IBedListsView
        {
            public IBedListsListView Header;
            public void SetHeader(IBedListsListView listView) { Header = listView; }
        }

        private class FakeListView : IBedListsListView
        {
            public ObservableCollection<Bed> Model { get; set; }
            public event EventHandler<DataEventArgs<Bed>> BedListSelected = delegate { };
            public event EventHandler<DataEventArgs<Bed>> BedListOpened = delegate { };
        }

        private class FakeFindView : IBedListsFindView
        {
            public IBedListsFindPresenter Presenter { get; set; }
            public bool DisplayError(string MessageText, string CaptionText) { return false; }
            public void UpdateFocusedControl() { }
        }

        private class FakeService : IBedListService
        {
            public int Calls;
            public Bed Asked;
            public readonly ObservableCollection<Bed> Found = new ObservableCollection<Bed> { new Bed() };
            public ObservableCollection<Bed> RetrieveBedLists() { return Found; }
            public ObservableCollection<Bed> RetrieveBedLists(Bed template) { Calls++; Asked = template; return Found; }
        }

        private readonly RegionManager regions = new RegionManager();
        private readonly EventAggregator events = new EventAggregator();
        private readonly FakeService service = new FakeService();
        private readonly BedListModule module;

        public BedListTests()
        {
            var container = new UnityContainer();
            regions.Regions.Add(new Region("MainRegion"));
            regions.Regions.Add(new Region("FindRegion"));
            container.RegisterInstance<IRegionManager>(regions);
            container.RegisterInstance<IEventAggregator>(events);
            ModuleRepository.Modules.Remove("BedList");
            MonoHost.SkipWpfTypes(typeof(BedListModule).Assembly);
            module = new BedListModule(container, regions);
            module.Initialize();
            container.RegisterType<IBedListsView, FakeView>();
            container.RegisterType<IBedListsListView, FakeListView>();
            container.RegisterType<IBedListsFindView, FakeFindView>();
            container.RegisterInstance<IBedListService>(service);
        }

        private IBedListsFindPresenter FindPresenter
        {
            get { return ((FakeFindView)regions.Regions["FindRegion"].GetView("BedListsFindView")).Presenter; }
        }

        // The find presenter is internal; the view reaches its commands by binding, the test by name.
        private DelegateCommand<object> Command(string name)
        {
            object presenter = FindPresenter;
            return (DelegateCommand<object>)presenter.GetType().GetProperty(name).GetValue(presenter, null);
        }

        [Fact]
        public void ShowPutsListAndFindPanelIntoTheRegionsAndHideRemovesThem()
        {
            Assert.Same(module, ModuleRepository.Modules["BedList"]);
            module.Show();
            var main = (FakeView)regions.Regions["MainRegion"].GetView("BedListsView");
            Assert.IsType<FakeListView>(main.Header);
            Assert.NotNull(FindPresenter);

            module.Hide();
            Assert.Empty(regions.Regions["MainRegion"].Views);
            Assert.Empty(regions.Regions["FindRegion"].Views);
        }

        [Fact]
        public void FindSendsTheCriteriaToTheServiceOnceAndFillsTheList()
        {
            module.Show();
            module.Hide();
            module.Show();
            FindPresenter.Model.Room = "407";
            FindPresenter.Model.Category = "ICU";
            FindPresenter.Model.StatusID = 3001;

            Command("BedListFindCommand").Execute(null);

            Assert.Equal(1, service.Calls);
            Assert.Equal("407", service.Asked.Room);
            Assert.Equal("ICU", service.Asked.Category);
            Assert.Equal(3001, service.Asked.StatusID);
            var main = (FakeView)regions.Regions["MainRegion"].GetView("BedListsView");
            Assert.Same(service.Found, main.Header.Model);
        }

        [Fact]
        public void ClearResetsTheCriteria()
        {
            module.Show();
            FindPresenter.Model.Status = "Free";
            FindPresenter.Model.StatusID = 3001;

            Command("BedListClrCommand").Execute(null);

            Assert.Equal("", FindPresenter.Model.Status);
            Assert.Equal(-1, FindPresenter.Model.StatusID);
        }

        [Fact]
        public void AddPublishesANewBedAndNeedsTheAddRight()
        {
            Bed added = null;
            events.GetEvent<AddBedListEvent>().Subscribe(b => added = b);
            module.Show();

            // The list presenter then opens the WPF details dialog, which Mono can't; the error is logged.
            Command("BedListAddCommand").Execute(null);

            Assert.Equal("", added.BedNr);
            Assert.False(Command("BedListAddCommand").CanExecute(null)); // no right "BedListAddBtn" without the database
        }

        [Fact]
        public void SaveIsRefusedOnRedValidationAndTriedOtherwise()
        {
            var bed = new Bed { Room = "407" };
            bed.Validator.PropertyValidators.Add(new P2ValidationItemDecimal { PropertyName = "Floor", Mandatory = true, MaxValue = 99 });
            P2MessageStack refused = bed.InsertAndUpdate(new P2MessageStack(), true);
            Assert.Equal("Floor", Assert.Single(refused).MessageFreeText);

            // Valid: the save goes to the store, which is missing here.
            bed.Floor = 4;
            P2MessageStack tried = bed.InsertAndUpdate(new P2MessageStack(), true);
            Assert.Equal("Error_Error", Assert.Single(tried).MessageText);
            Assert.True(bed.Modified);
        }
    }
}
