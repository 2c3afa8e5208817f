using System;
using System.Collections.ObjectModel;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.Altatec.CCPatientVisit;
using LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.Events;
using LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.Services;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using Xunit;
using Visit = LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.BusinessEntities.CCPatientVisit;

namespace LANNERIX.Dratara.Tests
{
    public class CCPatientVisitTests
    {
        private class FakeView : ICCPatientVisitsView
        {
            public ICCPatientVisitsListView Header;
            public void SetHeader(ICCPatientVisitsListView listView) { Header = listView; }
        }

        private class FakeListView : ICCPatientVisitsListView
        {
            public ObservableCollection<Visit> Model { get; set; }
            public event EventHandler<DataEventArgs<Visit>> CCPatientVisitSelected = delegate { };
            public event EventHandler<DataEventArgs<Visit>> CCPatientVisitOpened = delegate { };
        }

        private class FakeFindView : ICCPatientVisitsFindView
        {
            public ICCPatientVisitsFindPresenter Presenter { get; set; }
            public bool DisplayError(string MessageText, string CaptionText) { return false; }
            public void UpdateFocusedControl() { }
        }

        private class FakeService : ICCPatientVisitService
        {
            public int Calls;
            public Visit Asked;
            public readonly ObservableCollection<Visit> Found = new ObservableCollection<Visit> { new Visit() };
            public ObservableCollection<Visit> RetrievePatientVisits() { return Found; }
            public ObservableCollection<Visit> RetrievePatientVisits(Visit template) { Calls++; Asked = template; return Found; }
        }

        private readonly RegionManager regions = new RegionManager();
        private readonly EventAggregator events = new EventAggregator();
        private readonly FakeService service = new FakeService();
        private readonly CCPatientVisitModule module;

        public CCPatientVisitTests()
        {
            var container = new UnityContainer();
            regions.Regions.Add(new Region("MainRegion"));
            regions.Regions.Add(new Region("FindRegion"));
            container.RegisterInstance<IRegionManager>(regions);
            container.RegisterInstance<IEventAggregator>(events);
            ModuleRepository.Modules.Remove("CCPatientVisit");
            MonoHost.SkipWpfTypes(typeof(CCPatientVisitModule).Assembly);
            module = new CCPatientVisitModule(container, regions);
            module.Initialize();
            container.RegisterType<ICCPatientVisitsView, FakeView>();
            container.RegisterType<ICCPatientVisitsListView, FakeListView>();
            container.RegisterType<ICCPatientVisitsFindView, FakeFindView>();
            container.RegisterInstance<ICCPatientVisitService>(service);
        }

        private CCPatientVisitsFindPresenter FindPresenter
        {
            get { return (CCPatientVisitsFindPresenter)((FakeFindView)regions.Regions["FindRegion"].GetView("PatientVisitsFindView")).Presenter; }
        }

        private FakeListView ListView
        {
            get { return (FakeListView)((FakeView)regions.Regions["MainRegion"].GetView("PatientVisitsView")).Header; }
        }

        [Fact]
        public void ShowPutsListAndFindPanelIntoTheRegionsAndHideRemovesThem()
        {
            Assert.Same(module, ModuleRepository.Modules["CCPatientVisit"]);
            module.Show();
            Assert.NotNull(ListView);
            Assert.Same(FindPresenter.View, regions.Regions["FindRegion"].GetView("PatientVisitsFindView"));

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
            FindPresenter.LeavingStatus = "home";
            FindPresenter.VisitCategoryID = 2;
            FindPresenter.Contractor = 40;

            FindPresenter.CCPatientVisitFindCommand.Execute(null);

            Assert.Equal(1, service.Calls);
            Assert.Equal("home", service.Asked.LeavingStatus);
            Assert.Equal(2, service.Asked.VisitCategoryID);
            Assert.Equal(40, service.Asked.Contractor);
            Assert.Same(service.Found, ListView.Model);
        }

        [Fact]
        public void ClearResetsTheCriteriaToAny()
        {
            module.Show();
            FindPresenter.LeavingStatus = "home";
            FindPresenter.Contractor = 40;
            FindPresenter.StatusID = 7;

            FindPresenter.CCPatientVisitClrCommand.Execute(null);

            Visit criteria = FindPresenter.Model;
            Assert.Equal("", criteria.LeavingStatus);
            Assert.Null(criteria.Contractor);
            Assert.Equal(-1, criteria.StatusID);
        }

        [Fact]
        public void AddPublishesANewVisit()
        {
            // Not shown: the list presenter would open the WPF details dialog.
            var presenter = new CCPatientVisitsFindPresenter(new FakeFindView(), service, events);
            Visit added = null;
            events.GetEvent<AddCCPatientVisitEvent>().Subscribe(v => added = v);

            presenter.CCPatientVisitAddCommand.Execute(null);

            Assert.Equal(-1, added.VisitID);
        }

        [Fact]
        public void SaveIsRefusedOnRedValidationAndTriedOtherwise()
        {
            var visit = new Visit { PatientID = 5 };
            visit.Validator.PropertyValidators.Add(new P2ValidationItemDecimal { PropertyName = "BedID", Mandatory = true, MaxValue = 999 });
            P2MessageStack refused = visit.InsertAndUpdate(new P2MessageStack(), true);
            Assert.Equal("BedID", Assert.Single(refused).MessageFreeText);

            // Valid: the save goes to the store, which is missing here.
            visit.BedID = 12;
            P2MessageStack tried = visit.InsertAndUpdate(new P2MessageStack(), true);
            Assert.Equal("Error_Error", Assert.Single(tried).MessageText);
        }
    }
}
