using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.Events;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.Services;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using Xunit;
using PayrollCode = LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.BusinessEntities.HRPayrollCode;

namespace LANNERIX.Dratara.Tests
{
    public class HRPayrollCodeTests
    {
        private class FakeView : IHRPayrollCodesView
        {
            public IHRPayrollCodesListView Header;
            public void SetHeader(IHRPayrollCodesListView view) { Header = view; }
        }

        private class FakeListView : IHRPayrollCodesListView
        {
            public event EventHandler<DataEventArgs<PayrollCode>> HRPayrollCodeOpened = delegate { };
            public event EventHandler<DataEventArgs<PayrollCode>> HRPayrollCodeSelected = delegate { };
            public List<PayrollCode> Model { get; set; }
        }

        private class FakeFindView : IHRPayrollCodesFindView
        {
            public IHRPayrollCodesFindPresenter Presenter { get; set; }
            public bool DisplayError(string text, string caption) { return false; }
            public void UpdateFocusedControl() { }
        }

        private class FakeService : IHRPayrollCodeService
        {
            public int Calls;
            public PayrollCode Asked;
            public List<PayrollCode> Result = new List<PayrollCode> { new PayrollCode() };
            public List<PayrollCode> RetrieveHRPayrollCodes() { return Result; }
            public List<PayrollCode> RetrieveHRPayrollCodes(PayrollCode template) { Calls++; Asked = template; return Result; }
        }

        private readonly UnityContainer container = new UnityContainer();
        private readonly RegionManager regionManager = new RegionManager();
        private readonly HRPayrollCodeModule module;
        private readonly FakeService service = new FakeService();

        public HRPayrollCodeTests()
        {
            regionManager.Regions.Add(new Region("MainRegion"));
            regionManager.Regions.Add(new Region("FindRegion"));
            container.RegisterInstance<IRegionManager>(regionManager);
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            ModuleRepository.Modules.Remove("HRPayrollCode");
            MonoHost.SkipWpfTypes(typeof(HRPayrollCodeModule).Assembly);
            module = new HRPayrollCodeModule(container, regionManager);
            module.Initialize();
            container.RegisterType<IHRPayrollCodesView, FakeView>();
            container.RegisterType<IHRPayrollCodesListView, FakeListView>();
            container.RegisterType<IHRPayrollCodesFindView, FakeFindView>();
            container.RegisterInstance<IHRPayrollCodeService>(service);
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
        public void FindHandsTheTypedCriteriaToTheServiceOnceAfterHideAndShowAndFillsTheList()
        {
            module.Show();
            module.Hide();
            module.Show();
            var find = (HRPayrollCodesFindPresenter)((FakeFindView)regionManager.Regions["FindRegion"].GetView("HRPayrollCodesFindView")).Presenter;
            find.PayrollCodeNameEn = "Bonus";
            find.StatusID = 5002;

            find.HRPayrollCodeFindCommand.Execute(null);

            Assert.Equal(1, service.Calls);
            Assert.Equal("Bonus", service.Asked.PayrollCodeNameEn);
            Assert.Equal(5002, service.Asked.StatusID);
            var list = (FakeListView)((FakeView)regionManager.Regions["MainRegion"].GetView("HRPayrollCodesView")).Header;
            Assert.Same(service.Result, list.Model);
        }

        [Fact]
        public void ClearResetsNameAndSwitchesOffTheStatusFilter()
        {
            var find = container.Resolve<HRPayrollCodesFindPresenter>();
            find.PayrollCodeNameEn = "Bonus";
            find.StatusID = 5002;

            find.HRPayrollCodeClrCommand.Execute(null);

            Assert.Equal("", find.Model.PayrollCodeNameEn);
            Assert.True(find.Model.StatusID <= 0);
        }

        [Fact]
        public void AddPublishesABlankPayrollCode()
        {
            var find = container.Resolve<HRPayrollCodesFindPresenter>();
            PayrollCode added = null;
            Action<PayrollCode> onAdd = c => added = c;
            container.Resolve<IEventAggregator>().GetEvent<AddHRPayrollCodeEvent>().Subscribe(onAdd);

            find.HRPayrollCodeAddCommand.Execute(null);

            Assert.NotNull(added);
            Assert.True(added.PayrollCodeID < 0);
            GC.KeepAlive(onAdd);
        }

        [Fact]
        public void SaveWithoutDatabaseReportsRedAndKeepsTheEditsUnsaved()
        {
            var code = new PayrollCode { PayrollCodeNo = "100", PayrollCodeNameEn = "Bonus" };

            P2MessageStack stack = code.InsertAndUpdate(new P2MessageStack());

            Assert.Equal(P2ValidationStatus.Red, stack.StatusMessage.MessageStatus);
            Assert.True(code.Modified);
        }

        [Fact]
        public void NameCurFollowsTheCultureLanguage()
        {
            var code = new PayrollCode { PayrollCodeNameEn = "Bonus", PayrollCodeNameDe = "Zulage" };
            CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
                Assert.Equal("Zulage", code.PayrollCodeNameCur);
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-FR");
                Assert.Equal("Bonus", code.PayrollCodeNameCur);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = uiCulture;
            }
        }
    }
}
