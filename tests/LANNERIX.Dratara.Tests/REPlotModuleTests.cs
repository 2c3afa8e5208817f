using System;
using System.Collections.ObjectModel;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.RealEstate.REPlot;
using LANNERIX.Dratara.Modules.RealEstate.REPlot.Events;
using LANNERIX.Dratara.Modules.RealEstate.REPlot.Services;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using Xunit;
using Plot = LANNERIX.Dratara.Modules.RealEstate.REPlot.BusinessEntities.REPlot;

namespace LANNERIX.Dratara.Tests
{
    public class REPlotModuleTests
    {
        class FakeView : IREPlotsView
        {
            public IREPlotsListView Header;
            public void SetHeader(IREPlotsListView view) { Header = view; }
        }
        class FakeListView : IREPlotsListView
        {
            public event EventHandler<DataEventArgs<Plot>> REPlotSelected = delegate { };
            public event EventHandler<DataEventArgs<Plot>> REPlotOpened = delegate { };
            public ObservableCollection<Plot> Model { get; set; }
        }
        class FakeFindView : IREPlotsFindView
        {
            public IREPlotsFindPresenter Presenter { get; set; }
            public void UpdateFocusedControl() { }
        }
        class FakeService : IREPlotService
        {
            public Plot Template;
            public ObservableCollection<Plot> Result = new ObservableCollection<Plot> { new Plot() };
            public ObservableCollection<Plot> RetrieveREPlots() { return Result; }
            public ObservableCollection<Plot> RetrieveREPlots(Plot template) { Template = template; return Result; }
        }

        RegionManager regions = new RegionManager();
        EventAggregator events = new EventAggregator();
        FakeService service = new FakeService();
        UnityContainer container = new UnityContainer();

        REPlotModule ShownModule()
        {
            ModuleRepository.Modules.Remove("REPlot");
            regions.Regions.Add(new Region("MainRegion"));
            regions.Regions.Add(new Region("FindRegion"));
            container.RegisterInstance<IEventAggregator>(events);
            MonoHost.SkipWpfTypes(typeof(REPlotModule).Assembly);
            var module = new REPlotModule(container, regions);
            module.Initialize();
            container.RegisterInstance<IREPlotService>(service);
            container.RegisterType<IREPlotsView, FakeView>();
            container.RegisterType<IREPlotsListView, FakeListView>();
            container.RegisterType<IREPlotsFindView, FakeFindView>();
            module.Show();
            return module;
        }

        IREPlotsFindPresenter FindPresenter()
        {
            return ((FakeFindView)regions.Regions["FindRegion"].GetView("REPlotsFindView")).Presenter;
        }

        // The find panel binds its menu items to these commands by name.
        static DelegateCommand<object> Command(object presenter, string name)
        {
            return (DelegateCommand<object>)presenter.GetType().GetProperty(name).GetValue(presenter, null);
        }

        [Fact]
        public void ShowPutsListAndFindViews_HideRemovesThem()
        {
            var module = ShownModule();
            var main = (FakeView)regions.Regions["MainRegion"].GetView("REPlotsView");
            Assert.IsType<FakeListView>(main.Header);
            Assert.NotNull(FindPresenter());

            module.Hide();
            Assert.Empty(((Region)regions.Regions["MainRegion"]).Views);
            Assert.Empty(((Region)regions.Regions["FindRegion"]).Views);
        }

        [Fact]
        public void FindHandsCriteriaToServiceAndFillsList()
        {
            ShownModule();
            var find = FindPresenter();
            find.Model.PlotNo = "A-12";
            find.Model.PlotCategoryID = 3;

            Command(find, "REPlotFindCommand").Execute(find);

            Assert.Equal("A-12", service.Template.PlotNo);
            Assert.Equal(3, service.Template.PlotCategoryID);
            var main = (FakeView)regions.Regions["MainRegion"].GetView("REPlotsView");
            Assert.Same(service.Result, main.Header.Model);
        }

        [Fact]
        public void ClearSetsCriteriaToAny()
        {
            ShownModule();
            var find = FindPresenter();
            find.Model.PlotNo = "A-12";
            find.Model.PlotCategoryID = 3;

            Command(find, "REPlotClrCommand").Execute(find);
            Command(find, "REPlotFindCommand").Execute(find);

            Assert.Equal("", service.Template.PlotNo);
            Assert.Equal(-1, service.Template.PlotCategoryID);
            Assert.Equal(-1, service.Template.StatusID);
        }

        // Opening the details dialog is WPF; the test checks the add command up to the event.
        [Fact]
        public void AddNeedsItsRightAndPublishesANewPlot()
        {
            container.RegisterInstance<IEventAggregator>(events);
            container.RegisterInstance<IREPlotService>(service);
            container.RegisterType<IREPlotsFindView, FakeFindView>();
            object find = container.Resolve(typeof(REPlotModule).Assembly.GetType("LANNERIX.Dratara.Modules.RealEstate.REPlot.REPlotsFindPresenter"));
            Plot added = null;
            Action<Plot> handler = p => added = p;
            events.GetEvent<AddREPlotEvent>().Subscribe(handler);

            var add = Command(find, "REPlotAddCommand");
            Assert.False(add.CanExecute(null));
            add.Execute(null);
            Assert.Equal(-1, added.PlotID);
        }

        // The dialog is WPF, so the model runs without one; the save fails without a database.
        [Fact]
        public void ARefusedSaveIsReportedToTheStatusStrip()
        {
            var model = new REPlotsDetailsPresentationModel(null, new Plot(), service);
            string raised = null;
            model.PropertyChanged += (sender, e) => raised = e.PropertyName;

            Assert.False(model.Save());
            Assert.Equal(P2ValidationStatus.Red, model.MessageStack.StatusMessage.MessageStatus);
            Assert.Equal("MessageStack", raised);
        }
    }
}
