using System;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccountingReport;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccountingReport.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccountingReport.DAL;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using Xunit;

namespace LANNERIX.Dratara.Tests
{
    public class FiAccountingReportModuleTests
    {
        class FakeReportsView : IFiAccountingReportsView
        {
            public int Page = -99;
            public void SetPage(int URL) { Page = URL; }
        }
        class FakeFindView : IFiAccountingReportsFindView
        {
            public event EventHandler<DataEventArgs<int>> FiReportCategorySelect = delegate { };
            public void Pick(int categoryID) { FiReportCategorySelect(this, new DataEventArgs<int>(categoryID)); }
        }

        // The report list and the viewer are WPF and the DAL needs the database.
        [Fact]
        public void ShowWiresCategoryPickToReportList_HideRemovesViews()
        {
            ModuleRepository.Modules.Remove("FiAccountingReport");
            var regions = new RegionManager();
            regions.Regions.Add(new Region("MainRegion"));
            regions.Regions.Add(new Region("FindRegion"));
            var container = new UnityContainer();
            MonoHost.SkipWpfTypes(typeof(FiAccountingReportModule).Assembly);
            var module = new FiAccountingReportModule(container, regions);
            module.Initialize();
            container.RegisterType<IFiAccountingReportsView, FakeReportsView>();
            container.RegisterType<IFiAccountingReportsFindView, FakeFindView>();

            module.Show();
            var list = (FakeReportsView)regions.Regions["MainRegion"].GetView("FiAccountingReportView");
            var find = (FakeFindView)regions.Regions["FindRegion"].GetView("FiAccountingReportFindView");
            find.Pick(12);
            Assert.Equal(12, list.Page);

            module.Hide();
            Assert.Empty(((Region)regions.Regions["MainRegion"]).Views);
            Assert.Empty(((Region)regions.Regions["FindRegion"]).Views);
        }

        [Fact]
        public void CategoryTreeHangsCategoriesUnderTheirParents()
        {
            var roots = FiAccountingReportDAL.BuildCategoryTree(new[]
            {
                new ReportCategory { ID = 1, ParentCategoryID = -1 },
                new ReportCategory { ID = 3, ParentCategoryID = 2 },
                new ReportCategory { ID = 2, ParentCategoryID = 1 },
                new ReportCategory { ID = 4, ParentCategoryID = 0 },
            });

            Assert.Equal(new[] { 1, 4 }, roots.ConvertAll(c => c.ID));
            Assert.Equal(2, roots[0].SubCategories[0].ID);
            Assert.Equal(3, roots[0].SubCategories[0].SubCategories[0].ID);
        }
    }
}
