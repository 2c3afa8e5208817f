using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Events;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Services;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using Xunit;
using Account = LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities.FiAccount;
using AccountType = LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities.FiAccountType;
using FiscalYear = LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities.FiFiscalYear;

namespace LANNERIX.Dratara.Tests
{
    public class FiAccountTests
    {
        private class FakeView : IFiAccountsView
        {
            public IFiAccountsListView Header;
            public void SetHeader(IFiAccountsListView fiAccountsListView) { Header = fiAccountsListView; }
        }

        private class FakeListView : IFiAccountsListView
        {
            public List<Account> Model { get; set; }
            public event EventHandler<DataEventArgs<Account>> FiAccountOpened = delegate { };
            public event EventHandler<DataEventArgs<Account>> FiAccountSelected = delegate { };
        }

        private class FakeFindView : IFiAccountsFindView
        {
            public FiAccountsFindPresenter Presenter { get; set; }
            public void UpdateFocusedControl() { }
        }

        private class FakeService : IFiAccountService
        {
            public static Account Asked;
            public static readonly List<Account> Found = new List<Account> { new Account() };
            public List<Account> RetrieveFiAccounts() { return Found; }
            public List<Account> RetrieveFiAccountsByLevel(int FiscalYearID) { return Found; }
            public List<Account> RetrieveFiAccounts(Account templateAccount) { Asked = templateAccount; return Found; }
            public List<AccountType> RetrieveFiAccountTypes() { return new List<AccountType>(); }
            public ObservableCollection<FiscalYear> RetrieveFiFiscalYears(List<int> statusses) { return null; }
        }

        private readonly UnityContainer container = new UnityContainer();
        private readonly RegionManager regions = new RegionManager();
        private readonly EventAggregator events = new EventAggregator();
        private readonly FiAccountModule module;

        public FiAccountTests()
        {
            regions.Regions.Add(new Region("MainRegion"));
            regions.Regions.Add(new Region("FindRegion"));
            container.RegisterInstance<IRegionManager>(regions);
            container.RegisterInstance<IEventAggregator>(events);
            ModuleRepository.Modules.Remove("FiAccount");
            MonoHost.SkipWpfTypes(typeof(FiAccountModule).Assembly);
            module = new FiAccountModule(container, regions);
            module.Initialize();
            container.RegisterType<IFiAccountsView, FakeView>();
            container.RegisterType<IFiAccountsListView, FakeListView>();
            container.RegisterType<IFiAccountsFindView, FakeFindView>();
            container.RegisterType<IFiAccountService, FakeService>();
        }

        /// <summary>
        /// The account types are read outside their try block; a filled cache stands in for the
        /// database so the find presenter gets its commands.
        /// </summary>
        private static void FillAccountTypeCache()
        {
            var list = (IList)typeof(AccountType).GetField("_fiAccountTypes", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            if (list.Count == 0)
                list.Add(new AccountType { FiAccountTypeID = 7 });
            typeof(AccountType).GetField("_lastCacheUpdate", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, DateTime.MaxValue);
        }

        [Fact]
        public void ShowPutsListAndFindPanelIntoTheRegionsAndHideRemovesThem()
        {
            Assert.Same(module, ModuleRepository.Modules["FiAccount"]);
            module.Show();
            var main = (FakeView)regions.Regions["MainRegion"].GetView("FiAccountsView");
            Assert.IsType<FakeListView>(main.Header);
            Assert.IsType<FakeFindView>(regions.Regions["FindRegion"].GetView("FiAccountsFindView"));

            module.Hide();
            Assert.Empty(regions.Regions["MainRegion"].Views);
            Assert.Empty(regions.Regions["FindRegion"].Views);
        }

        [Fact]
        public void FindCommandSendsTheCriteriaToTheServiceAndFillsTheList()
        {
            FillAccountTypeCache();
            var listPresenter = container.Resolve<IFiAccountsListPresenter>();
            var find = container.Resolve<FiAccountsFindPresenter>();
            find.FiAccountNo = "120";

            find.FiAccountFindCommand.Execute(null);

            Assert.Same(find.Model, FakeService.Asked);
            Assert.Equal("120", FakeService.Asked.FiAccountNo);
            Assert.Same(FakeService.Found, listPresenter.View.Model);
        }

        [Fact]
        public void ClearResetsEveryCriterionToNoFilter()
        {
            FillAccountTypeCache();
            var find = container.Resolve<FiAccountsFindPresenter>();
            find.FiAccountNo = "120";
            find.FiAccountTypeID = 7;
            find.Chargeable = true;
            find.FiAccountLevel = 2;
            find.StatusID = 1002;

            find.FiAccountClrCommand.Execute(null);

            Assert.Equal("", find.FiAccountNo);
            Assert.Equal(-1, find.FiAccountTypeID);
            Assert.Null(find.Chargeable);
            Assert.Null(find.FiAccountLevel);
            Assert.Equal(-1, find.StatusID);
        }

        [Fact]
        public void AddPublishesANewAccountOfTheChosenYearNotTheCriteria()
        {
            FillAccountTypeCache();
            var find = container.Resolve<FiAccountsFindPresenter>();
            find.FiAccountNo = "120";
            find.FiAccountFiscalYearID = 2011;
            Account added = null;
            Action<Account> onAdd = a => added = a;
            events.GetEvent<AddFiAccountEvent>().Subscribe(onAdd);

            find.FiAccountAddCommand.Execute(null);

            Assert.NotNull(added);
            Assert.NotSame(find.Model, added);
            Assert.Equal(-1, added.FiAccountID);
            Assert.Equal(2011, added.FiAccountFiscalYearID);
            Assert.Null(added.FiAccountNo);
            GC.KeepAlive(onAdd);
        }
    }
}
