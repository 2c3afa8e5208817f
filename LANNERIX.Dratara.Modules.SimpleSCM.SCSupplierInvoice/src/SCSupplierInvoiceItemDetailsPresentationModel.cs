using System;
using System.ComponentModel;
using System.Reflection;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.Services;
using Microsoft.Practices.Prism.Commands;
using Unity;
using Product = LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.BusinessEntities.SCProduct;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice
{
    /// <summary>
    /// Presentation model of the item dialog. It edits a copy of the item's values; Save writes
    /// them into the item and adds a new item to the invoice, so closing without saving changes
    /// nothing.
    /// </summary>
    public class SCSupplierInvoiceItemDetailsPresentationModel : INotifyPropertyChanged, IDisposable
    {
        private readonly SCSupplierInvoiceItem item;
        private readonly SCSupplierInvoiceHeader header;
        private readonly IUnityContainer container;
        private int? productID;
        // The code productID belongs to; another code is looked up on Save.
        private string knownCode;
        private string productCode;
        private string productName;
        private int? position;
        private decimal? serviceCharge;
        private decimal? vatPercent;
        private decimal? quantity;
        private decimal? pricePerUnit;
        private DateTime? expiryDate;

        public SCSupplierInvoiceItemDetailsPresentationModel(ISCSupplierInvoiceItemsDetailsView view, SCSupplierInvoiceItem item,
            SCSupplierInvoiceHeader header, ISCSupplierInvoiceService service, IUnityContainer container)
        {
            this.item = item ?? new SCSupplierInvoiceItem();
            this.header = header;
            this.container = container;
            Service = service;
            View = view;
            productID = this.item.ProductID;
            productCode = this.item.ProductCode;
            knownCode = productID != null ? productCode : null;
            productName = this.item.ProductName;
            position = this.item.Position;
            serviceCharge = this.item.ServiceCharge;
            vatPercent = this.item.VATPercent;
            quantity = this.item.Quantity;
            pricePerUnit = this.item.PricePerUnit;
            expiryDate = this.item.ExpiryDate;
            SCProductFindCommand = new DelegateCommand<object>(OnSCProductFindExecute, delegate { return true; });
            View.Model = this;
        }

        public ISCSupplierInvoiceItemsDetailsView View { get; set; }
        public ISCSupplierInvoiceService Service { get; set; }
        public P2MessageStack MessageStack = new P2MessageStack();

        public DelegateCommand<object> SCProductFindCommand { get; set; }

        #region Fields of the item

        /// <summary>
        /// A code typed here is looked up on Save unless it is the picked product's.
        /// </summary>
        public string ProductCode
        {
            get { return productCode; }
            set { if (productCode != value) { productCode = value; OnPropertyChanged("ProductCode"); } }
        }

        public string ProductName
        {
            get { return productName; }
        }

        public int? Position
        {
            get { return position; }
            set { if (position != value) { position = value; OnPropertyChanged("Position"); } }
        }

        public decimal? ServiceCharge
        {
            get { return serviceCharge; }
            set { if (serviceCharge != value) { serviceCharge = value; OnPropertyChanged("ServiceCharge"); } }
        }

        public decimal? VATPercent
        {
            get { return vatPercent; }
            set { if (vatPercent != value) { vatPercent = value; OnPropertyChanged("VATPercent"); } }
        }

        public decimal? Quantity
        {
            get { return quantity; }
            set { if (quantity != value) { quantity = value; OnPropertyChanged("Quantity"); } }
        }

        public decimal? PricePerUnit
        {
            get { return pricePerUnit; }
            set { if (pricePerUnit != value) { pricePerUnit = value; OnPropertyChanged("PricePerUnit"); } }
        }

        public DateTime? ExpiryDate
        {
            get { return expiryDate; }
            set { if (expiryDate != value) { expiryDate = value; OnPropertyChanged("ExpiryDate"); } }
        }

        #endregion

        /// <summary>
        /// Takes over a product: its code and name, and its purchase price as the price per unit.
        /// </summary>
        public void SetProduct(Product product)
        {
            productID = product.ProductID;
            knownCode = product.ProductCode;
            ProductCode = product.ProductCode;
            productName = product.ProductNameCur;
            OnPropertyChanged("ProductName");
            PricePerUnit = product.PurchasePrice;
        }

        /// <summary>
        /// Opens the product picker over all products.
        /// </summary>
        private void OnSCProductFindExecute(object source)
        {
            try
            {
                ISCSupplierInvoiceFindSCProductView productView = container.Resolve<ISCSupplierInvoiceFindSCProductView>();
                new SCSupplierInvoiceFindSCProductPresentationModel(productView, Service, Service.RetrieveSCProducts(new Product()));
                if (productView.ShowDialog() == true && productView.SelectedItem != null)
                    SetProduct(productView.SelectedItem);
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Writes the values into the item and adds a new item to the invoice. False when a typed
        /// product code names no product.
        /// </summary>
        public bool Save()
        {
            MessageStack.Clear();
            if (String.IsNullOrEmpty(ProductCode))
            {
                productID = null;
                productName = String.Empty;
            }
            else if (ProductCode != knownCode)
            {
                Product product = FindProductByCode(ProductCode);
                if (product == null)
                {
                    MessageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("TMsg_SCProductNotFound")));
                    OnPropertyChanged("MessageStack");
                    return false;
                }
                productID = product.ProductID;
                productName = product.ProductNameCur;
            }
            item.ProductID = productID;
            item.ProductCode = ProductCode;
            item.ProductName = productName;
            item.Position = Position;
            item.ServiceCharge = ServiceCharge;
            item.VATPercent = VATPercent;
            item.Quantity = Quantity;
            item.PricePerUnit = PricePerUnit;
            item.ExpiryDate = ExpiryDate;
            if (!header.PayrollItems.Contains(item))
                header.PayrollItems.Add(item);
            else
                header.Modified = true;
            return true;
        }

        private Product FindProductByCode(string code)
        {
            try
            {
                return Product.GetSCProductByProductCode(code);
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
                return null;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public void Dispose()
        {
            if (View != null) View.Model = null;
            View = null;
        }
    }
}
