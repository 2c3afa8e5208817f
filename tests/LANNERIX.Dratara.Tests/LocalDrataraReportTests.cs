using System;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.Framework.LocalDrataraReport;
using LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.BusinessEntities;
using LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.DAL;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using Xunit;

namespace LANNERIX.Dratara.Tests
{
    // The DAL reads the database, so the tests hand the module view doubles and go around it.
    public class LocalDrataraReportTests
    {
        private class FakeReportsView : ILocalDrataraReportsView
        {
            public int? Page;
            public void SetPage(int URL) { Page = URL; }
        }

        private class FakeFindView : ILocalDrataraReportsFindView
        {
            public event EventHandler<DataEventArgs<int>> CYLocalDrataraReportSelect = delegate { };
            public void Select(int categoryID) { CYLocalDrataraReportSelect(this, new DataEventArgs<int>(categoryID)); }
        }

        private readonly RegionManager regions = new RegionManager();
        private readonly LocalDrataraReportModule module;

        public LocalDrataraReportTests()
        {
            var container = new UnityContainer();
            regions.Regions.Add(new Region("MainRegion"));
            regions.Regions.Add(new Region("FindRegion"));
            container.RegisterInstance<IRegionManager>(regions);
            ModuleRepository.Modules.Remove("LocalDrataraReport");
            MonoHost.SkipWpfTypes(typeof(LocalDrataraReportModule).Assembly);
            module = new LocalDrataraReportModule(container, regions);
            module.Initialize();
            container.RegisterType<ILocalDrataraReportsView, FakeReportsView>();
            container.RegisterType<ILocalDrataraReportsFindView, FakeFindView>();
        }

        [Fact]
        public void ShowPutsTheReportAndCategoryViewsIntoTheRegionsAndHideRemovesThem()
        {
            Assert.Same(module, ModuleRepository.Modules["LocalDrataraReport"]);
            module.Show();
            Assert.IsType<FakeReportsView>(regions.Regions["MainRegion"].GetView("LocalDrataraReportView"));
            Assert.IsType<FakeFindView>(regions.Regions["FindRegion"].GetView("LocalDrataraReportFindView"));

            module.Hide();
            Assert.Empty(regions.Regions["MainRegion"].Views);
            Assert.Empty(regions.Regions["FindRegion"].Views);
        }

        [Fact]
        public void SelectingACategoryListsItsReports()
        {
            module.Show();

            ((FakeFindView)regions.Regions["FindRegion"].GetView("LocalDrataraReportFindView")).Select(7);

            Assert.Equal(7, ((FakeReportsView)regions.Regions["MainRegion"].GetView("LocalDrataraReportView")).Page);
        }

        [Fact]
        public void AReportRowIsListedUnderItsCategoryWithItsDataSource()
        {
            var row = CYLocalDrataraReport.CreateCYLocalDrataraReport(3);
            row.ReportCategoryID = 7;
            row.ReportLocation = "Reports\\Balance.rdlc";
            row.ReportDataSource = "DataSet1";
            row.ReportBindingSourceDataMember = "fiRepBalance";
            var report = new LCReport(row);
            Assert.Equal(7, report.CategoryID);
            Assert.Equal("DataSet1", report.ReportDataSourceName);
            Assert.Equal("fiRepBalance", report.ReportBindingSourceDataMemberName);

            // A report without category belongs to none of the categories (their IDs are > 0).
            Assert.Equal(-1, new LCReport(CYLocalDrataraReport.CreateCYLocalDrataraReport(4)).CategoryID);
        }
    }
}
