using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.Services;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using Xunit;
using Account = LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities.FiAccount;
using FiscalYear = LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities.FiFiscalYear;

namespace LANNERIX.Dratara.Tests
{
    public class FiTransactionTests
    {
        private class FakeView : IFiTransactionsView
        {
            public IFiTransactionsListView Header;
            public void SetHeader(IFiTransactionsListView FiTransactionsListView) { Header = FiTransactionsListView; }
        }

        private class FakeListView : IFiTransactionsListView
        {
            public event EventHandler<DataEventArgs<FiTransactionHeader>> FiTransactionOpened = delegate { };
            public event EventHandler<DataEventArgs<FiTransactionHeader>> FiTransactionSelected = delegate { };
            public FiTransactionsListPresenter Model { get; set; }
            public ObservableCollection<FiscalYear> FiscalYears { get; set; }
        }

        private class FakeFindView : IFiTransactionsFindView
        {
            public IFiTransactionsFindPresenter Presenter { get; set; }
            public bool DisplayError(string MessageText, string CaptionText) { return false; }
            public void UpdateFocusedControl() { }
        }

        private class FakeService : IFiTransactionService
        {
            public static FiTransactionQuery Asked;
            public static readonly ObservableCollection<FiTransactionHeader> Found = new ObservableCollection<FiTransactionHeader> { new FiTransactionHeader() };
            public static readonly List<FiscalYear> Years = new List<FiscalYear> { new FiscalYear { FiscalYearID = 2011, FiscalYearName = "2011" } };
            public ObservableCollection<FiTransactionHeader> RetrieveFiTransactions() { return Found; }
            public ObservableCollection<FiTransactionHeader> RetrieveFiTransactions(FiTransactionQuery query) { Asked = query; return Found; }
            public FiTransactionHeader RetrieveFiTransactionForTransactionItemId(int fiTransactionItemId) { return null; }
            public List<FiscalYear> RetrieveFiFiscalYears(List<int> statusses) { return Years; }
            public List<Account> RetrieveFiAccounts(Account templateAccount) { return new List<Account>(); }
            public DataSet RetrieveFiTransactionWithItemsAsDataSet(int fiTransactionHeaderID) { return new DataSet(); }
        }

        private readonly UnityContainer container = new UnityContainer();
        private readonly RegionManager regions = new RegionManager();
        private readonly FiTransactionModule module;

        public FiTransactionTests()
        {
            regions.Regions.Add(new Region("MainRegion"));
            regions.Regions.Add(new Region("FindRegion"));
            container.RegisterInstance<IRegionManager>(regions);
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            ModuleRepository.Modules.Remove("FiTransaction");
            MonoHost.SkipWpfTypes(typeof(FiTransactionModule).Assembly);
            module = new FiTransactionModule(container, regions, container.Resolve<IEventAggregator>());
            module.Initialize();
            container.RegisterType<IFiTransactionsView, FakeView>();
            container.RegisterType<IFiTransactionsListView, FakeListView>();
            container.RegisterType<IFiTransactionsFindView, FakeFindView>();
            container.RegisterType<IFiTransactionService, FakeService>();
        }

        [Fact]
        public void ShowPutsListAndFindPanelIntoTheRegionsAndHideRemovesThem()
        {
            Assert.Same(module, ModuleRepository.Modules["FiTransaction"]);
            module.Show();
            var main = (FakeView)regions.Regions["MainRegion"].GetView("FiTransactionsView");
            var list = (FakeListView)main.Header;
            Assert.Same(FakeService.Years[0], list.FiscalYears[0]);
            var find = (FakeFindView)regions.Regions["FindRegion"].GetView("FiTransactionsFindView");
            Assert.IsType<FiTransactionsFindPresenter>(find.Presenter);

            module.Hide();
            Assert.Empty(regions.Regions["MainRegion"].Views);
            Assert.Empty(regions.Regions["FindRegion"].Views);
        }

        [Fact]
        public void FindInThePanelSendsTheQueryToTheServiceAndFillsTheList()
        {
            module.Show();
            var list = (FakeListView)((FakeView)regions.Regions["MainRegion"].GetView("FiTransactionsView")).Header;
            var find = (FiTransactionsFindPresenter)((FakeFindView)regions.Regions["FindRegion"].GetView("FiTransactionsFindView")).Presenter;
            find.DocumentNo = "R-17";
            find.FiscalYearID = 2011;

            find.FindCommand.Execute(find);

            Assert.Same(find.Model, FakeService.Asked);
            Assert.Equal("R-17", FakeService.Asked.DocumentNo);
            Assert.Same(FakeService.Found, list.Model.Model);
        }

        [Fact]
        public void ClearResetsEveryCriterionToAny()
        {
            var find = container.Resolve<FiTransactionsFindPresenter>();
            find.FiBookingID = 4;
            find.DocumentNo = "R-17";
            find.FiscalYearID = 2011;
            find.BookingDateStart = DateTime.Today;
            find.TotalAmountEnd = 10m;
            find.StatusID = 999901;

            find.ClearCommand.Execute(find);

            Assert.Null(find.FiBookingID);
            Assert.Equal("", find.DocumentNo);
            Assert.Equal(-1, find.FiscalYearID);
            Assert.Null(find.BookingDateStart);
            Assert.Null(find.TotalAmountEnd);
            Assert.Equal(-1, find.StatusID);
        }

        [Fact]
        public void AddOffersANewEditableTransactionOfTheChosenYear()
        {
            var find = container.Resolve<FiTransactionsFindPresenter>();
            find.FiscalYearID = 2011;
            FiTransactionHeader added = null;
            find.FiTransactionAdd += (sender, e) => added = e.Value;

            find.AddCommand.Execute(find);

            Assert.Equal(-1, added.FiTransactionHeaderID);
            Assert.Equal(2011, added.FiscalYearID);
            Assert.Equal((int)GeneralEnums.ReservedDocumentStatus.Entered, added.StatusID);
        }

        [Fact]
        public void AddedOrRemovedLinesCountAsChangesOfTheTransaction()
        {
            var header = new FiTransactionHeader();
            // The window pushes its empty boxes into a new transaction when it opens.
            header.DocumentNo = "";
            header.BookingDescription = "";
            Assert.False(header.IsModifiedWithItems);

            header.DebitTransactionItems.Add(new FiTransactionItem { FiAccountAmountDebit = 40m });
            header.DebitTransactionItems.Add(new FiTransactionItem { FiAccountAmountDebit = 2m });
            Assert.True(header.IsModifiedWithItems);
            Assert.Equal(42m, header.DebitTotal);

            header.DebitTransactionItems.Clear();
            header.DeletedTransactionItems.Add(new FiTransactionItem());
            Assert.True(header.IsModifiedWithItems);
        }

        [Fact]
        public void AFailedSaveIsRedAndLeavesTheTransactionChanged()
        {
            var header = new FiTransactionHeader { DocumentNo = "R-17" };
            var messages = new P2MessageStack();

            header.InsertAndUpdate(messages);

            Assert.Equal(P2ValidationStatus.Red, messages.StatusMessage.MessageStatus);
            Assert.True(header.IsModifiedWithItems);
        }

        [Fact]
        public void ChequesOfUnsavedLinesComeFromTemporaryStorage()
        {
            var cheque = new FiCheque { FiChequeID = -7, FiTransactionID = -5 };
            FiCheque.TemporaryStorage.Add(cheque);

            Assert.Same(cheque, new FiChequeService().RetrieveChequeByTransactionItemID(-5));
            FiCheque.TemporaryStorage.Remove(cheque);
        }
    }
}
