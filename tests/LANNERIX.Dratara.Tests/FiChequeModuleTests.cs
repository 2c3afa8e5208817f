using System;
using System.Collections.ObjectModel;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.Events;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.Services;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using Xunit;
using Cheque = LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.BusinessEntities.FiCheque;

namespace LANNERIX.Dratara.Tests
{
    public class FiChequeModuleTests
    {
        class FakeView : IFiChequesView
        {
            public IFiChequesListView Header;
            public void SetHeader(IFiChequesListView view) { Header = view; }
        }
        class FakeListView : IFiChequesListView
        {
            public event EventHandler<DataEventArgs<Cheque>> ChequeOpened = delegate { };
            public event EventHandler<DataEventArgs<Cheque>> ChequeSelected = delegate { };
            public ObservableCollection<Cheque> Model { get; set; }
        }
        class FakeFindView : IFiChequesFindView
        {
            public IFiChequesFindPresenter Presenter { get; set; }
            public bool DisplayError(string text, string caption) { return false; }
            public void UpdateFocusedControl() { }
        }
        class FakeService : IFiChequeService
        {
            public FiChequeQuery Query;
            public ObservableCollection<Cheque> Result = new ObservableCollection<Cheque> { new Cheque() };
            public ObservableCollection<Cheque> RetrieveCheques() { return Result; }
            public ObservableCollection<Cheque> RetrieveCheques(FiChequeQuery query) { Query = query; return Result; }
            public Cheque RetrieveChequeByTransactionItemID(int id) { return null; }
        }

        RegionManager regions = new RegionManager();
        EventAggregator events = new EventAggregator();
        FakeService service = new FakeService();
        UnityContainer container = new UnityContainer();

        FiChequeModule ShownModule()
        {
            ModuleRepository.Modules.Remove("FiCheque");
            regions.Regions.Add(new Region("MainRegion"));
            regions.Regions.Add(new Region("FindRegion"));
            container.RegisterInstance<IEventAggregator>(events);
            MonoHost.SkipWpfTypes(typeof(FiChequeModule).Assembly);
            var module = new FiChequeModule(container, regions);
            module.Initialize();
            container.RegisterInstance<IFiChequeService>(service);
            container.RegisterType<IFiChequesView, FakeView>();
            container.RegisterType<IFiChequesListView, FakeListView>();
            container.RegisterType<IFiChequesFindView, FakeFindView>();
            module.Show();
            return module;
        }

        FiChequesFindPresenter FindPresenter()
        {
            return (FiChequesFindPresenter)((FakeFindView)regions.Regions["FindRegion"].GetView("FiChequesFindView")).Presenter;
        }

        [Fact]
        public void ShowPutsListAndFindViews_HideRemovesThem()
        {
            var module = ShownModule();
            var main = (FakeView)regions.Regions["MainRegion"].GetView("FiChequesView");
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
            find.Model.ChequeNoFrom = 100;
            find.Model.Bank = "abc";
            find.Model.ValueDateTo = new DateTime(2026, 1, 31);

            find.FindCommand.Execute(find);

            Assert.Equal(100, service.Query.ChequeNoFrom);
            Assert.Equal("abc", service.Query.Bank);
            Assert.Equal(new DateTime(2026, 1, 31), service.Query.ValueDateTo);
            var main = (FakeView)regions.Regions["MainRegion"].GetView("FiChequesView");
            Assert.Same(service.Result, main.Header.Model);
        }

        [Fact]
        public void ClearResetsCriteriaToAny()
        {
            ShownModule();
            var find = FindPresenter();
            find.Model.Bank = "abc";
            find.Model.FiscalYearID = 4;
            find.Model.StatusID = 7;

            find.ClearCommand.Execute(find);
            find.FindCommand.Execute(find);

            Assert.Null(service.Query.Bank);
            Assert.Equal(-1, service.Query.FiscalYearID);
            Assert.Equal(-1, service.Query.StatusID);
            Assert.Null(service.Query.CurrencyID);
        }

        // Opening the details dialog is WPF; the test checks the add command up to the event.
        [Fact]
        public void AddNeedsItsRightAndPublishesANewCheque()
        {
            var find = new FiChequesFindPresenter(new FakeFindView(), events);
            Cheque added = null;
            Action<Cheque> handler = c => added = c;
            events.GetEvent<AddFiChequeEvent>().Subscribe(handler);

            Assert.False(find.AddCommand.CanExecute(find));
            find.AddCommand.Execute(find);
            Assert.Equal(-1, added.FiChequeID);
        }
    }
}
