using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.Events;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.Services;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using Xunit;
using static LANNERIX.Dratara.Framework.Security.User;
using Product = LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.BusinessEntities.SCProduct;

namespace LANNERIX.Dratara.Tests
{
    public class SCSupplierInvoiceTests
    {
        class FakeView : ISCSupplierInvoicesView
        {
            public ISCSupplierInvoicesListView Header;
            public void SetHeader(ISCSupplierInvoicesListView v) { Header = v; }
        }

        class FakeListView : ISCSupplierInvoicesListView
        {
            public event EventHandler<DataEventArgs<SCSupplierInvoiceHeader>> SCSupplierInvoiceSelected = delegate { };
            public event EventHandler<DataEventArgs<SCSupplierInvoiceHeader>> SCSupplierInvoiceOpened = delegate { };
            public ISCSupplierInvoicesListPresenter Model { get; set; }
        }

        class FakeFindView : ISCSupplierInvoicesFindView
        {
            public ISCSupplierInvoicesFindPresenter Presenter { get; set; }
            public bool DisplayError(string m, string c) { return false; }
            public void UpdateFocusedControl() { }
        }

        class FakeService : ISCSupplierInvoiceService
        {
            public SCSupplierInvoiceQuery Query;
            public ObservableCollection<SCSupplierInvoiceHeader> RetrieveSCSupplierInvoices() { return null; }
            public ObservableCollection<SCSupplierInvoiceHeader> RetrieveSCSupplierInvoices(SCSupplierInvoiceQuery q)
            {
                Query = q;
                return new ObservableCollection<SCSupplierInvoiceHeader> { new SCSupplierInvoiceHeader() };
            }
            public ObservableCollection<Product> RetrieveSCProducts(Product t)
            {
                return new ObservableCollection<Product> { new Product { ProductCode = "B1", ProductNameEn = "Bolt", PurchasePrice = 2.5m } };
            }
        }

        // Plays the user in the item dialog: the test sets what ShowDialog does.
        class FakeItemView : ISCSupplierInvoiceItemsDetailsView
        {
            public static Action<SCSupplierInvoiceItemDetailsPresentationModel> User;
            public SCSupplierInvoiceItemDetailsPresentationModel Model { get; set; }
            public bool? ShowDialog() { User(Model); return true; }
            public void Close(bool r) { }
            public bool AskSave() { return true; }
            public bool YellowStatusWarning(string m, string c) { return false; }
            public void UpdateFocusedControl() { }
        }

        class FakeProductView : ISCSupplierInvoiceFindSCProductView
        {
            public bool? Closed;
            public SCSupplierInvoiceFindSCProductPresentationModel Model { get; set; }
            public Product SelectedItem { get { return System.Linq.Enumerable.First(Model.FilteredSCProducts); } }
            public bool? ShowDialog() { Model.SCProductSelectCommand.Execute(null); return Closed; }
            public void Close(bool r) { Closed = r; }
            public void UpdateFocusedControl() { }
        }

        readonly UnityContainer container = new UnityContainer();
        readonly RegionManager regions = new RegionManager();
        readonly EventAggregator events = new EventAggregator();
        readonly FakeService service = new FakeService();
        readonly SCSupplierInvoiceModule module;
        // ISCSupplierInvoicesDetailsView names WPF types, so under Mono no double of it can load
        // (and OpenSCSupplierInvoice, which sets its FlowDirection, cannot run).
        SCSupplierInvoiceHeader added;

        public SCSupplierInvoiceTests()
        {
            regions.Regions.Add(new Region("MainRegion"));
            regions.Regions.Add(new Region("FindRegion"));
            container.RegisterInstance<IRegionManager>(regions);
            container.RegisterInstance<IEventAggregator>(events);
            ModuleRepository.Modules.Remove("SCSupplierInvoice");
            MonoHost.SkipWpfTypes(typeof(SCSupplierInvoiceModule).Assembly);
            module = container.Resolve<SCSupplierInvoiceModule>();
            module.Initialize();
            container.RegisterType<ISCSupplierInvoicesView, FakeView>();
            container.RegisterType<ISCSupplierInvoicesListView, FakeListView>();
            container.RegisterType<ISCSupplierInvoicesFindView, FakeFindView>();
            container.RegisterType<ISCSupplierInvoiceItemsDetailsView, FakeItemView>();
            container.RegisterType<ISCSupplierInvoiceFindSCProductView, FakeProductView>();
            container.RegisterInstance<ISCSupplierInvoiceService>(service);
        }

        void OnAdded(SCSupplierInvoiceHeader header) { added = header; }

        // Without the database the find presenter's constructor stops at the empty status list,
        // before it hands itself to the view; its commands are made by then. So the tests take
        // the presenter from the container, with the list presenter shown by the module.
        ISCSupplierInvoicesFindPresenter Find()
        {
            module.Show();
            var type = typeof(SCSupplierInvoiceModule).Assembly.GetType("LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.SCSupplierInvoicesFindPresenter");
            return (ISCSupplierInvoicesFindPresenter)container.Resolve(type);
        }

        FakeListView List()
        {
            return (FakeListView)((FakeView)regions.Regions["MainRegion"].GetView("SCSupplierInvoicesView")).Header;
        }

        static void Run(object presenter, string command)
        {
            ((ICommand)presenter.GetType().GetProperty(command).GetValue(presenter, null)).Execute(presenter);
        }

        SCSupplierInvoicesDetailsPresentationModel Details(SCSupplierInvoiceHeader header)
        {
            // No view (see above): the constructor logs the missing view. The user may edit.
            var model = new SCSupplierInvoicesDetailsPresentationModel(null, header, service, container, regions);
            model.ControlRights["SCSupplierInvoiceSaveBtn"] = new ControlRight { ControlName = "SCSupplierInvoiceSaveBtn", IsActive = true };
            return model;
        }

        [Fact]
        public void ShowFillsTheRegionsAndHideEmptiesThem()
        {
            module.Show();
            Assert.IsType<FakeView>(Assert.Single(regions.Regions["MainRegion"].Views));
            Assert.IsType<FakeListView>(List());
            Assert.IsType<FakeFindView>(Assert.Single(regions.Regions["FindRegion"].Views));

            module.Hide();
            Assert.Empty(regions.Regions["MainRegion"].Views);
            Assert.Empty(regions.Regions["FindRegion"].Views);
        }

        [Fact]
        public void FindSendsTheQueryThroughTheEventAndListsTheResult()
        {
            var find = Find();
            find.Model.SupplierInvoiceNo = "R-17";
            find.Model.FiscalYearID = 4;

            Run(find, "SCSupplierInvoiceFindCommand");

            Assert.Equal("R-17", service.Query.SupplierInvoiceNo);
            Assert.Equal(4, service.Query.FiscalYearID);
            Assert.Single(List().Model.Model);
        }

        [Fact]
        public void ClearResetsTheCriteria()
        {
            var find = Find();
            find.Model.SupplierInvoiceNo = "R-17";
            find.Model.DocumentNo = "D-1";
            find.Model.StatusID = 5;

            Run(find, "SCSupplierInvoiceClrCommand");

            Assert.Equal("", find.Model.SupplierInvoiceNo);
            Assert.Equal("", find.Model.DocumentNo);
            Assert.Equal(-1, find.Model.StatusID);
            Assert.Null(find.Model.SupplierReceiptDateStart);
        }

        [Fact]
        public void AddPublishesANewInvoiceOfTheFiscalYear()
        {
            events.GetEvent<AddSCSupplierInvoiceEvent>().Subscribe(OnAdded);
            var find = Find();
            find.Model.FiscalYearID = 4;

            Run(find, "SCSupplierInvoiceAddCommand");

            Assert.Equal(-1, added.SCSupplierInvoiceHeaderID);
            Assert.Equal(4, added.FiscalYearID);
        }

        [Fact]
        public void SaveReportsRedAndKeepsTheDialogOpenWhenTheInvoiceCannotBeStored()
        {
            var header = new SCSupplierInvoiceHeader(-1, 4);
            header.Note = "paid";
            var details = Details(header);

            Assert.False(details.Save());
            Assert.Equal(P2ValidationStatus.Red, details.MessageStack.StatusMessage.MessageStatus);
            Assert.True(details.ModelIsModified);
        }

        [Fact]
        public void ItemDialogSaveAddsTheItemAndMarksTheInvoiceModified()
        {
            var header = new SCSupplierInvoiceHeader(-1, 4);
            FakeItemView.User = m => { m.Quantity = 3; Assert.True(m.Save()); };

            Details(header).EditTransactionItem(null);

            Assert.Equal(3, Assert.Single(header.PayrollItems).Quantity);
            Assert.True(header.Modified);
        }

        [Fact]
        public void ItemDialogClosedWithoutSaveLeavesTheItem()
        {
            var header = new SCSupplierInvoiceHeader(-1, 4);
            var item = new SCSupplierInvoiceItem { Quantity = 1 };
            header.PayrollItems.Add(item);
            FakeItemView.User = m => m.Quantity = 9;

            Details(header).EditTransactionItem(item);

            Assert.Equal(1, item.Quantity);
        }

        [Fact]
        public void PickProductFillsTheItemFromTheChosenProduct()
        {
            var header = new SCSupplierInvoiceHeader(-1, 4);
            FakeItemView.User = m =>
            {
                m.SCProductFindCommand.Execute(null);
                Assert.True(m.Save());
            };

            Details(header).EditTransactionItem(null);

            var item = Assert.Single(header.PayrollItems);
            Assert.Equal("B1", item.ProductCode);
            Assert.Equal("Bolt", item.ProductName);
            Assert.Equal(2.5m, item.PricePerUnit);
        }

        [Fact]
        public void ProductPickerFiltersByCodeOrName()
        {
            var products = new List<Product>
            {
                new Product { ProductCode = "B1", ProductNameEn = "Bolt" },
                new Product { ProductCode = "N2", ProductNameEn = "Nut" }
            };
            var picker = new SCSupplierInvoiceFindSCProductPresentationModel(new FakeProductView(), service, products);

            picker.SCProductNameOrNo = "n2";
            picker.SCProductFindCommand.Execute(null);

            Assert.Equal("Nut", Assert.Single(picker.FilteredSCProducts).ProductNameEn);
        }
    }
}
