using System;
using System.Collections.ObjectModel;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleSCM.SCProduct;
using LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.Services;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using Xunit;
using Product = LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.BusinessEntities.SCProduct;

namespace LANNERIX.Dratara.Tests
{
    public class SCProductTests
    {
        class FakeProductsView : ISCProductsView
        {
            public ISCProductsListView Header;
            public void SetHeader(ISCProductsListView v) { Header = v; }
        }

        class FakeListView : ISCProductsListView
        {
            public event EventHandler<DataEventArgs<Product>> SCProductOpened = delegate { };
            public event EventHandler<DataEventArgs<Product>> SCProductSelected = delegate { };
            public ObservableCollection<Product> Model { get; set; }
            public void Open(Product p) { SCProductOpened(this, new DataEventArgs<Product>(p)); }
        }

        class FakeFindView : ISCProductsFindView
        {
            public ISCProductsFindPresenter Presenter { get; set; }
            public bool DisplayError(string m, string c) { return false; }
            public void UpdateFocusedControl() { }
        }

        class FakeService : ISCProductService
        {
            public static Product LastTemplate;
            public ObservableCollection<Product> RetrieveSCProducts() { return new ObservableCollection<Product>(); }
            public ObservableCollection<Product> RetrieveSCProducts(Product t)
            {
                LastTemplate = t;
                return new ObservableCollection<Product> { new Product() };
            }
        }

        readonly RegionManager regions = new RegionManager();
        readonly SCProductModule module;
        // ISCProductsDetailsView names WPF types, so under Mono no double of it can load: the
        // tests count the dialogs the presenter asks for instead.
        int dialogsOpened;

        public SCProductTests()
        {
            regions.Regions.Add(new Region("MainRegion"));
            regions.Regions.Add(new Region("FindRegion"));
            var container = new UnityContainer();
            ModuleRepository.Modules.Remove("SCProduct");
            MonoHost.SkipWpfTypes(typeof(SCProductModule).Assembly);
            module = new SCProductModule(container, regions);
            module.Initialize();
            container.RegisterType<ISCProductsView, FakeProductsView>();
            container.RegisterType<ISCProductsListView, FakeListView>();
            container.RegisterType<ISCProductsFindView, FakeFindView>();
            container.RegisterFactory<ISCProductsDetailsView>(c => { dialogsOpened++; return null; });
            container.RegisterType<ISCProductService, FakeService>();
        }

        SCProductsFindPresenter ShowAndGetFind()
        {
            module.Show();
            return (SCProductsFindPresenter)((FakeFindView)regions.Regions["FindRegion"].GetView("SCProductsFindView")).Presenter;
        }

        FakeListView ListView()
        {
            return (FakeListView)((FakeProductsView)regions.Regions["MainRegion"].GetView("SCProductsView")).Header;
        }

        [Fact]
        public void ShowPutsListAndFindViewsInRegions_HideRemovesThem()
        {
            module.Show();
            Assert.IsType<FakeProductsView>(regions.Regions["MainRegion"].GetView("SCProductsView"));
            Assert.IsType<FakeListView>(ListView());
            Assert.IsType<FakeFindView>(regions.Regions["FindRegion"].GetView("SCProductsFindView"));

            module.Hide();
            Assert.Empty(((Region)regions.Regions["MainRegion"]).Views);
            Assert.Empty(((Region)regions.Regions["FindRegion"]).Views);
        }

        [Fact]
        public void FindSendsCriteriaToServiceAndFillsList()
        {
            var find = ShowAndGetFind();
            find.ProductNameEn = "Bolt";
            find.ProductCategoryID = 3;
            find.SCProductFindCommand.Execute(null);

            Assert.Equal("Bolt", FakeService.LastTemplate.ProductNameEn);
            Assert.Equal(3, FakeService.LastTemplate.ProductCategoryID);
            Assert.Single(ListView().Model);
        }

        [Fact]
        public void ClearResetsCriteria()
        {
            var find = ShowAndGetFind();
            find.ProductNameEn = "Bolt";
            find.StatusID = 120901;
            find.ProductTypeID = 2;
            find.SCProductClearCommand.Execute(null);

            Assert.Equal("", find.ProductNameEn);
            Assert.Equal(-1, find.StatusID);
            Assert.Null(find.ProductTypeID);
        }

        [Fact]
        public void AddOpensDetailsDialog()
        {
            var find = ShowAndGetFind();
            find.SCProductAddCommand.Execute(null);
            Assert.Equal(1, dialogsOpened);
        }

        [Fact]
        public void DoubleClickOpensProductInDetailsDialog()
        {
            module.Show();
            ListView().Open(new Product(5));
            Assert.Equal(1, dialogsOpened);
        }

        [Fact]
        public void SaveFailsOnRedValidationEvenWhenNothingWasEdited()
        {
            var product = new Product(5);
            product.Validator.PropertyValidators.Add(new P2ValidationItemDecimal { PropertyName = "PurchasePrice", MinValue = 1, MaxValue = 10 });
            // No view (see above): the constructor logs the missing view, Save needs none.
            var model = new SCProductsDetailsPresentationModel(null, product, new FakeService());

            Assert.False(model.Save());
            Assert.Equal(P2ValidationStatus.Red, model.MessageStack.StatusMessage.MessageStatus);
        }
    }
}
