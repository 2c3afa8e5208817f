using System;
using System.Collections.Generic;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.Framework.HistoryTracker;
using LANNERIX.Dratara.Modules.Framework.HistoryTracker.Services;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using Xunit;
using Tracker = LANNERIX.Dratara.Modules.Framework.HistoryTracker.BusinessEntities.HistoryTracker;

namespace LANNERIX.Dratara.Tests
{
    public class HistoryTrackerTests
    {
        private class FakeView : IHistoryTrackerView
        {
            public IHistoryTrackerListView Header;
            public void SetHeader(IHistoryTrackerListView listView) { Header = listView; }
        }

        private class FakeListView : IHistoryTrackerListView
        {
            public event EventHandler<DataEventArgs<Tracker>> HistoryTrackerOpened;
            public event EventHandler<DataEventArgs<Tracker>> HistoryTrackerSelected;
            public List<Tracker> Model { get; set; }
        }

        private class FakeFindView : IHistoryTrackerFindView
        {
            public IHistoryTrackerFindPresenter Presenter { get; set; }
            public bool DisplayError(string messageText, string captionText) { return false; }
            public void UpdateFocusedControl() { }
        }

        private class FakeService : IHistoryTrackerService
        {
            public Tracker Template;
            public List<Tracker> RetrieveHistoryTracker() { return new List<Tracker>(); }
            public List<Tracker> RetrieveHistoryTracker(Tracker template)
            {
                Template = template;
                return new List<Tracker> { new Tracker() };
            }
        }

        private readonly UnityContainer container = new UnityContainer();
        private readonly RegionManager regions = new RegionManager();
        private readonly FakeService service = new FakeService();
        private readonly HistoryTrackerModule module;

        public HistoryTrackerTests()
        {
            regions.Regions.Add(new Region("MainRegion"));
            regions.Regions.Add(new Region("FindRegion"));
            container.RegisterInstance<IRegionManager>(regions);
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            ModuleRepository.Modules.Remove("HistoryTracker");
            MonoHost.SkipWpfTypes(typeof(HistoryTrackerModule).Assembly);
            module = container.Resolve<HistoryTrackerModule>();
            module.Initialize();
            container.RegisterType<IHistoryTrackerView, FakeView>();
            container.RegisterType<IHistoryTrackerListView, FakeListView>();
            container.RegisterType<IHistoryTrackerFindView, FakeFindView>();
            container.RegisterInstance<IHistoryTrackerService>(service);
        }

        private static void Run(IHistoryTrackerFindPresenter presenter, string command)
        {
            var cmd = (ICommand)presenter.GetType().GetProperty(command).GetValue(presenter, null);
            cmd.Execute(presenter);
        }

        [Fact]
        public void ShowFillsTheRegionsAndHideEmptiesThem()
        {
            module.Show();
            Assert.IsType<FakeView>(Assert.Single(regions.Regions["MainRegion"].Views));
            Assert.IsType<FakeFindView>(Assert.Single(regions.Regions["FindRegion"].Views));

            module.Hide();
            Assert.Empty(regions.Regions["MainRegion"].Views);
            Assert.Empty(regions.Regions["FindRegion"].Views);
        }

        [Fact]
        public void FindSendsTheCriteriaToTheServiceAndListsTheResult()
        {
            module.Show();
            var main = (FakeView)regions.Regions["MainRegion"].GetView("HistoryTrackerView");
            var find = (FakeFindView)regions.Regions["FindRegion"].GetView("HistoryTrackerFindView");
            find.Presenter.Model.UserID = "ann";
            find.Presenter.Model.EntityFieldName = "Price";

            Run(find.Presenter, "HistoryTrackerFindCommand");

            Assert.Equal("ann", service.Template.UserID);
            Assert.Equal("Price", service.Template.EntityFieldName);
            Assert.Single(((FakeListView)main.Header).Model);
        }

        [Fact]
        public void ClearResetsTheCriteria()
        {
            module.Show();
            var find = (FakeFindView)regions.Regions["FindRegion"].GetView("HistoryTrackerFindView");
            find.Presenter.Model.UserID = "ann";
            find.Presenter.Model.EntityFieldName = "Price";

            Run(find.Presenter, "HistoryTrackerClrCommand");

            Assert.Equal("", find.Presenter.Model.UserID);
            Assert.Equal("", find.Presenter.Model.EntityFieldName);
        }
    }
}
