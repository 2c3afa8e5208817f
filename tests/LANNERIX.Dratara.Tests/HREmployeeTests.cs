using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.Threading;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee;
using LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee.Events;
using LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee.Services;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using Xunit;
using Employee = LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee.BusinessEntities.HREmployee;

namespace LANNERIX.Dratara.Tests
{
    public class HREmployeeTests
    {
        private class FakeView : IHREmployeesView
        {
            public IHREmployeesListView Header;
            public void SetHeader(IHREmployeesListView view) { Header = view; }
        }

        private class FakeListView : IHREmployeesListView
        {
            public event EventHandler<DataEventArgs<Employee>> HREmployeeOpened = delegate { };
            public event EventHandler<DataEventArgs<Employee>> HREmployeeSelected = delegate { };
            public ObservableCollection<Employee> Model { get; set; }
        }

        private class FakeFindView : IHREmployeesFindView
        {
            public IHREmployeesFindPresenter Presenter { get; set; }
            public bool DisplayError(string text, string caption) { return false; }
            public void UpdateFocusedControl() { }
        }

        private class FakeService : IHREmployeeService
        {
            public int Calls;
            public Employee Asked;
            public ObservableCollection<Employee> Result = new ObservableCollection<Employee> { new Employee() };
            public ObservableCollection<Employee> RetrieveHREmployees() { return Result; }
            public ObservableCollection<Employee> RetrieveHREmployees(Employee template) { Calls++; Asked = template; return Result; }
            public DataSet RetrieveHREmployeeAsDataset(int employeeID) { return new DataSet(); }
        }

        private readonly UnityContainer container = new UnityContainer();
        private readonly RegionManager regionManager = new RegionManager();
        private readonly HREmployeeModule module;
        private readonly FakeService service = new FakeService();

        public HREmployeeTests()
        {
            regionManager.Regions.Add(new Region("MainRegion"));
            regionManager.Regions.Add(new Region("FindRegion"));
            container.RegisterInstance<IRegionManager>(regionManager);
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            ModuleRepository.Modules.Remove("HREmployee");
            MonoHost.SkipWpfTypes(typeof(HREmployeeModule).Assembly);
            module = new HREmployeeModule(container, regionManager);
            module.Initialize();
            container.RegisterType<IHREmployeesView, FakeView>();
            container.RegisterType<IHREmployeesListView, FakeListView>();
            container.RegisterType<IHREmployeesFindView, FakeFindView>();
            container.RegisterInstance<IHREmployeeService>(service);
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
            var find = (HREmployeesFindPresenter)((FakeFindView)regionManager.Regions["FindRegion"].GetView("HREmployeesFindView")).Presenter;
            find.FirstNameEn = "Sami";
            find.StatusID = 7;

            find.HREmployeeFindCommand.Execute(null);

            Assert.Equal(1, service.Calls);
            Assert.Equal("Sami", service.Asked.FirstNameEn);
            Assert.Equal(7, service.Asked.StatusID);
            var list = (FakeListView)((FakeView)regionManager.Regions["MainRegion"].GetView("HREmployeesView")).Header;
            Assert.Same(service.Result, list.Model);
        }

        [Fact]
        public void ClearResetsNameAndSwitchesOffTheStatusFilter()
        {
            var find = container.Resolve<HREmployeesFindPresenter>();
            find.FirstNameEn = "Sami";
            find.StatusID = 7;

            find.HREmployeeClrCommand.Execute(null);

            Assert.Equal("", find.Model.FirstNameEn);
            Assert.True(find.Model.StatusID <= 0);
        }

        [Fact]
        public void AddPublishesABlankEmployee()
        {
            var find = container.Resolve<HREmployeesFindPresenter>();
            Employee added = null;
            Action<Employee> onAdd = e => added = e;
            container.Resolve<IEventAggregator>().GetEvent<AddHREmployeeEvent>().Subscribe(onAdd);

            find.HREmployeeAddCommand.Execute(null);

            Assert.NotNull(added);
            Assert.True(added.EmployeeID < 0);
            GC.KeepAlive(onAdd);
        }

        [Fact]
        public void SaveWithoutDatabaseReportsRedAndKeepsTheEditsUnsaved()
        {
            var employee = new Employee { FirstNameEn = "Sami", LastNameEn = "Haddad" };

            P2MessageStack stack = employee.InsertAndUpdate(new P2MessageStack());

            Assert.Equal(P2ValidationStatus.Red, stack.StatusMessage.MessageStatus);
            Assert.True(employee.EmployeeID < 0);
            Assert.True(employee.Modified);
        }

        [Fact]
        public void NameCurUsesTheArabicNamesOnlyUnderArabic()
        {
            var employee = new Employee { FirstNameEn = "Sami", LastNameEn = "Haddad", FirstNameAr = "سامي", LastNameAr = "حداد" };
            CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("ar-SA");
                Assert.Equal("حداد, سامي", employee.EmployeeNameCur);
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
                Assert.Equal("Haddad, Sami", employee.EmployeeNameCur);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = uiCulture;
            }
        }
    }
}
