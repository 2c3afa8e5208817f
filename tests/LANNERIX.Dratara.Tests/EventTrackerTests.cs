using System;
using System.Collections.Generic;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.Framework.EventTracker;
using LANNERIX.Dratara.Modules.Framework.EventTracker.Services;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using Xunit;
using Entry = LANNERIX.Dratara.Modules.Framework.EventTracker.BusinessEntities.EventTracker;

namespace LANNERIX.Dratara.Tests
{
    public class EventTrackerTests
    {
        private class FakeView : IEventTrackerView
        {
            public IEventTrackerListView Header;
            public void SetHeader(IEventTrackerListView userLogsListView) { Header = userLogsListView; }
        }

        private class FakeListView : IEventTrackerListView
        {
            public List<Entry> Model { get; set; }
            public event EventHandler<DataEventArgs<Entry>> EventTrackerSelected = delegate { };
            public event EventHandler<DataEventArgs<Entry>> EventTrackerOpened = delegate { };
        }

        private class FakeFindView : IEventTrackerFindView
        {
            public IEventTrackerFindPresenter Presenter { get; set; }
            public bool DisplayError(string MessageText, string CaptionText) { return false; }
            public void UpdateFocusedControl() { }
        }

        private class FakeService : IEventTrackerService
        {
            public static Entry Asked;
            public static readonly List<Entry> Found = new List<Entry> { new Entry() };
            public List<Entry> RetrieveEventTracker() { return Found; }
            public List<Entry> RetrieveEventTracker(Entry template) { Asked = template; return Found; }
        }

        private readonly RegionManager regions = new RegionManager();
        private readonly EventTrackerModule module;

        public EventTrackerTests()
        {
            var container = new UnityContainer();
            regions.Regions.Add(new Region("MainRegion"));
            regions.Regions.Add(new Region("FindRegion"));
            container.RegisterInstance<IRegionManager>(regions);
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            ModuleRepository.Modules.Remove("EventTracker");
            MonoHost.SkipWpfTypes(typeof(EventTrackerModule).Assembly);
            module = new EventTrackerModule(container, regions);
            module.Initialize();
            container.RegisterType<IEventTrackerView, FakeView>();
            container.RegisterType<IEventTrackerListView, FakeListView>();
            container.RegisterType<IEventTrackerFindView, FakeFindView>();
            container.RegisterType<IEventTrackerService, FakeService>();
        }

        [Fact]
        public void ShowPutsListAndFindPanelIntoTheRegionsAndHideRemovesThem()
        {
            Assert.Same(module, ModuleRepository.Modules["EventTracker"]);
            module.Show();
            var main = (FakeView)regions.Regions["MainRegion"].GetView("EventTrackerView");
            Assert.IsType<FakeListView>(main.Header);
            var find = (FakeFindView)regions.Regions["FindRegion"].GetView("EventTrackerFindView");
            Assert.IsType<EventTrackerFindPresenter>(find.Presenter);

            module.Hide();
            Assert.Empty(regions.Regions["MainRegion"].Views);
            Assert.Empty(regions.Regions["FindRegion"].Views);
        }

        [Fact]
        public void FindSendsTheCriteriaToTheServiceAndFillsTheListEvenAfterACollection()
        {
            module.Show();
            var list = (FakeListView)((FakeView)regions.Regions["MainRegion"].GetView("EventTrackerView")).Header;
            var find = (EventTrackerFindPresenter)((FakeFindView)regions.Regions["FindRegion"].GetView("EventTrackerFindView")).Presenter;
            find.Priority = 2;
            find.Message = "disk";
            find.MachineName = "SRV1";

            // Only the shown views hold the list presenter; the aggregator holds it weakly.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            find.FindCommand.Execute(null);

            Assert.Equal(2, FakeService.Asked.Priority);
            Assert.Equal("disk", FakeService.Asked.Message);
            Assert.Equal("SRV1", FakeService.Asked.MachineName);
            Assert.Same(FakeService.Found, list.Model);
        }

        [Fact]
        public void ClearResetsEveryCriterion()
        {
            module.Show();
            var find = (EventTrackerFindPresenter)((FakeFindView)regions.Regions["FindRegion"].GetView("EventTrackerFindView")).Presenter;
            find.Priority = 2;
            find.Severity = "Error";
            find.LogDateEnd = DateTime.Today;
            find.ClearCommand.Execute(null);

            Assert.Null(find.Model.Priority);
            Assert.Equal("", find.Model.Severity);
            Assert.Null(find.Model.LogDateEnd);
        }
    }
}
