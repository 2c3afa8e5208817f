using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.Events;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.Services;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using Xunit;
using PayrollCode = LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.BusinessEntities.HRPayrollCode;

namespace LANNERIX.Dratara.Tests
{
    public class HRPayrollTests
    {
        private class FakeView : IHRPayrollsView
        {
            public IHRPayrollsListView Header;
            public void SetHeader(IHRPayrollsListView view) { Header = view; }
        }

        private class FakeListView : IHRPayrollsListView
        {
            public event EventHandler<DataEventArgs<HRPayrollHeader>> HRPayrollOpened = delegate { };
            public event EventHandler<DataEventArgs<HRPayrollHeader>> HRPayrollSelected = delegate { };
            public IHRPayrollsListPresenter Model { get; set; }
        }

        private class FakeFindView : IHRPayrollsFindView
        {
            public IHRPayrollsFindPresenter Presenter { get; set; }
            public bool DisplayError(string text, string caption) { return false; }
            public void UpdateFocusedControl() { }
        }

        private class FakeService : IHRPayrollService
        {
            public HRPayrollQuery Asked;
            public ObservableCollection<HRPayrollHeader> Result = new ObservableCollection<HRPayrollHeader> { new HRPayrollHeader() };
            public ObservableCollection<HRPayrollHeader> RetrieveHRPayrolls(HRPayrollQuery query) { Asked = query; return Result; }
            public IEnumerable<PayrollCode> RetrieveHRPayrollCodes(PayrollCode template) { return new List<PayrollCode>(); }
        }

        private readonly UnityContainer container = new UnityContainer();
        private readonly RegionManager regionManager = new RegionManager();
        private readonly HRPayrollModule module;
        private readonly FakeService service = new FakeService();

        public HRPayrollTests()
        {
            regionManager.Regions.Add(new Region("MainRegion"));
            regionManager.Regions.Add(new Region("FindRegion"));
            container.RegisterInstance<IRegionManager>(regionManager);
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            ModuleRepository.Modules.Remove("HRPayroll");
            MonoHost.SkipWpfTypes(typeof(HRPayrollModule).Assembly);
            module = new HRPayrollModule(container, regionManager);
            module.Initialize();
            container.RegisterType<IHRPayrollsView, FakeView>();
            container.RegisterType<IHRPayrollsListView, FakeListView>();
            container.RegisterType<IHRPayrollsFindView, FakeFindView>();
            container.RegisterInstance<IHRPayrollService>(service);
        }

        [Fact]
        public void ShowPutsBothPanesIntoTheirRegionsAndHideRemovesThem()
        {
            module.Show();
            var main = Assert.IsType<FakeView>(Assert.Single(regionManager.Regions["MainRegion"].Views));
            Assert.IsType<FakeListView>(main.Header);
            Assert.IsType<FakeFindView>(Assert.Single(regionManager.Regions["FindRegion"].Views));

            module.Hide();
            Assert.Empty(regionManager.Regions["MainRegion"].Views);
            Assert.Empty(regionManager.Regions["FindRegion"].Views);
        }

        [Fact]
        public void FindHandsTheTypedCriteriaToTheServiceAndFillsTheList()
        {
            var presenter = container.Resolve<HRPayrollsPresenter>();
            var find = container.Resolve<HRPayrollsFindPresenter>();
            find.PaymentNo = "P-7";
            find.PaymentDateStart = new DateTime(2024, 1, 1);
            find.StatusID = 3;

            find.HRPayrollFindCommand.Execute(null);

            Assert.Equal("P-7", service.Asked.PaymentNo);
            Assert.Equal(new DateTime(2024, 1, 1), service.Asked.PaymentDateStart);
            Assert.Equal(3, service.Asked.StatusID);
            var list = (FakeListView)((FakeView)presenter.View).Header;
            Assert.Same(service.Result, list.Model.Model);
        }

        [Fact]
        public void ClearSwitchesEveryFilterOff()
        {
            var find = container.Resolve<HRPayrollsFindPresenter>();
            find.PaymentNo = "P-7";
            find.FiscalYearID = 4;
            find.PaymentDateEnd = DateTime.Today;
            find.StatusID = 3;

            find.HRPayrollClrCommand.Execute(null);

            Assert.Equal("", find.Model.PaymentNo);
            Assert.True(find.Model.FiscalYearID <= 0);
            Assert.Null(find.Model.PaymentDateEnd);
            Assert.True(find.Model.StatusID <= 0);
        }

        [Fact]
        public void AddPublishesABlankPayrollHeader()
        {
            var find = container.Resolve<HRPayrollsFindPresenter>();
            HRPayrollHeader added = null;
            Action<HRPayrollHeader> onAdd = h => added = h;
            container.Resolve<IEventAggregator>().GetEvent<AddHRPayrollEvent>().Subscribe(onAdd);

            find.HRPayrollAddCommand.Execute(null);

            Assert.NotNull(added);
            Assert.True(added.HRPayrollHeaderID < 0);
            GC.KeepAlive(onAdd);
        }

        [Fact]
        public void AnItemWithoutAmountIsRefused()
        {
            var item = new HRPayrollItem { PaymentDescription = "Bonus" };
            Assert.Equal(P2ValidationStatus.Red, item.Validator.Validate(item).StatusMessage.MessageStatus);

            item.PaymentAmount = 150m;
            Assert.True(item.Validator.Validate(item).StatusMessage.MessageStatus < P2ValidationStatus.Red);
        }

        [Fact]
        public void SavingAHeaderWithoutDatabaseReportsRedAndLeavesItNew()
        {
            var header = new HRPayrollHeader { PaymentNo = "P-7", EmployeeID = 1, FiscalYearID = 1 };
            header.PayrollItems.Add(new HRPayrollItem { PaymentAmount = 100m });

            P2MessageStack stack = header.InsertAndUpdate(new P2MessageStack());

            Assert.Equal(P2ValidationStatus.Red, stack.StatusMessage.MessageStatus);
            Assert.True(header.HRPayrollHeaderID < 0);
            Assert.True(header.Modified);
        }
    }
}
