using System;
using System.Collections.ObjectModel;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.Services;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using Xunit;
using Year = LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities.FiFiscalYear;

namespace LANNERIX.Dratara.Tests
{
    public class FiFiscalYearTests
    {
        private class FakeView : IFiFiscalYearsView
        {
            public IFiFiscalYearsListView Header;
            public void SetHeader(IFiFiscalYearsListView fiFiscalYearsListView) { Header = fiFiscalYearsListView; }
        }

        private class FakeListView : IFiFiscalYearsListView
        {
            public ObservableCollection<Year> Model { get; set; }
            public event EventHandler<DataEventArgs<Year>> FiFiscalYearSelected = delegate { };
            public event EventHandler<DataEventArgs<Year>> FiFiscalYearOpened = delegate { };
        }

        private class FakeService : IFiFiscalYearService
        {
            public static Year Asked;
            public static readonly ObservableCollection<Year> Found = new ObservableCollection<Year> { new Year() };
            public ObservableCollection<Year> RetrieveFiFiscalYears() { return Found; }
            public ObservableCollection<Year> RetrieveFiFiscalYears(Year template) { Asked = template; return Found; }
            public bool HasOpenedTransactions(Year fiscalYear) { return false; }
            public bool HasTransactionTotals(Year fiscalYear) { return false; }
            public Modules.SimpleAccounting.FiFiscalYear.DAL.FiAccount RetrieveFiAccount(int fiscalYearID, string fiAccountNo) { return null; }
            public void CopyAccounts(P2MessageStack messageStack, Year source, Year destination, int fiAccountIDPL, string openingTransactionDescription) { }
        }

        private readonly UnityContainer container = new UnityContainer();
        private readonly RegionManager regions = new RegionManager();

        public FiFiscalYearTests()
        {
            regions.Regions.Add(new Region("MainRegion"));
            regions.Regions.Add(new Region("FindRegion"));
            container.RegisterInstance<IRegionManager>(regions);
            ModuleRepository.Modules.Remove("FiFiscalYear");
            MonoHost.SkipWpfTypes(typeof(FiFiscalYearModule).Assembly);
            var module = new FiFiscalYearModule(container, regions);
            Assert.Same(module, ModuleRepository.Modules["FiFiscalYear"]);
            module.Initialize();
            container.RegisterType<IFiFiscalYearsView, FakeView>();
            container.RegisterType<IFiFiscalYearsListView, FakeListView>();
            container.RegisterType<IFiFiscalYearService, FakeService>();
        }

        [Fact]
        public void FindFromThePanelAsksTheServiceWithTheCriteriaAndFillsTheList()
        {
            // Show resolves the concrete WPF find view; the presenter it wires the panel to is
            // driven here as the panel's Find event does.
            var presenter = container.Resolve<FiFiscalYearsPresenter>();
            var listView = (FakeListView)((FakeView)presenter.View).Header;
            var criteria = new Year { FiscalYearName = "2011", StatusID = Year.StatusOpen };

            presenter.OnFiFiscalYearFind(this, new DataEventArgs<Year>(criteria));

            Assert.Same(criteria, FakeService.Asked);
            Assert.Same(FakeService.Found, listView.Model);
        }

        [Fact]
        public void ClosingChecksCountAsFailedWhenTheDatabaseCannotBeRead()
        {
            var service = new FiFiscalYearService();
            var year = new Year { FiscalYearID = 1 };

            Assert.True(service.HasOpenedTransactions(year));
            Assert.True(service.HasTransactionTotals(year));
        }

        [Fact]
        public void AFailedSaveGivesADataErrorAndKeepsTheYearModified()
        {
            var year = new Year { FiscalYearName = "2012" };
            var messages = new P2MessageStack();

            year.InsertAndUpdate(messages, true);

            Assert.Equal(P2ValidationStatus.DataError, messages.StatusMessage.MessageStatus);
            Assert.True(year.Modified);
        }

        [Fact]
        public void AClosedYearCannotBeLockedAgain()
        {
            var year = new Year { StatusID = Year.StatusClosed };
            var messages = new P2MessageStack();

            year.Lock(messages);

            Assert.Equal(P2ValidationStatus.DataError, messages.StatusMessage.MessageStatus);
            Assert.Equal(Year.StatusClosed, year.StatusID);
        }
    }
}
