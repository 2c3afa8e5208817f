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
    // Show resolves the WPF find view and the DAL reads the database, so the tests go around them.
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

        private readonly UnityContainer container = new UnityContainer();
        private readonly RegionManager regions = new RegionManager();

        public LocalDrataraReportTests()
        {
            regions.Regions.Add(new Region("MainRegion"));
            regions.Regions.Add(new Region("FindRegion"));
            container.RegisterInstance<IRegionManager>(regions);
            container.RegisterType<ILocalDrataraReportsView, FakeReportsView>();
        }

        [Fact]
        public void ModuleIsListedAndHideRemovesTheViewsShowAdded()
        {
            ModuleRepository.Modules.Remove("LocalDrataraReport");
            var module = new LocalDrataraReportModule(container, regions);
            Assert.Same(module, ModuleRepository.Modules["LocalDrataraReport"]);
            regions.Regions["MainRegion"].Add(new FakeReportsView(), "LocalDrataraReportView");
            regions.Regions["FindRegion"].Add(new FakeFindView(), "LocalDrataraReportFindView");

            module.Hide();
            Assert.Empty(regions.Regions["MainRegion"].Views);
            Assert.Empty(regions.Regions["FindRegion"].Views);
        }

        [Fact]
        public void SelectingACategoryListsItsReports()
        {
            var presenter = container.Resolve<LocalDrataraReportsPresenter>();
            var findView = new FakeFindView();
            findView.CYLocalDrataraReportSelect += presenter.OnCYLocalDrataraReportSelected;

            findView.Select(7);
            Assert.Equal(7, ((FakeReportsView)presenter.View).Page);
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
