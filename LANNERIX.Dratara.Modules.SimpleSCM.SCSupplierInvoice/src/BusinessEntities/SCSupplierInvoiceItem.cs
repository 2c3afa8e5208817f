using System;
using System.ComponentModel;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.BusinessEntities
{
    /// <summary>
    /// One product line of a supplier invoice. A negative SCSupplierInvoiceItemID marks a line not
    /// stored yet; lines are saved with their header.
    /// </summary>
    public class SCSupplierInvoiceItem : INotifyPropertyChanged
    {
        private int _scSupplierInvoiceItemID = -1;
        private int? _productID;
        private string _productCode = String.Empty;
        private string _productName = String.Empty;
        private int? _position;
        private decimal? _quantity;
        private decimal? _pricePerUnit;
        private decimal? _serviceCharge;
        private decimal? _vatPercent;
        private DateTime? _expiryDate;

        public SCSupplierInvoiceItem()
        {
        }

        /// <summary>
        /// Copies a stored line; the product's code and name are handed in by the loader.
        /// </summary>
        public SCSupplierInvoiceItem(DAL.SCSupplierInvoiceItem item, string productCode, string productName)
        {
            _scSupplierInvoiceItemID = item.SCSupplierInvoiceItemID;
            SCSupplierInvoiceHeaderID = item.SCSupplierInvoiceHeaderID;
            _productID = item.ProductID;
            _productCode = productCode;
            _productName = productName;
            _position = item.Position;
            _quantity = item.Quantity;
            _pricePerUnit = item.PricePerUnit;
            _serviceCharge = item.ServiceCharge;
            _vatPercent = item.VATPercent;
            _expiryDate = item.ExpiryDate;
        }

        public int SCSupplierInvoiceItemID
        {
            get { return _scSupplierInvoiceItemID; }
        }

        public int SCSupplierInvoiceHeaderID { get; set; }

        public int? ProductID
        {
            get { return _productID; }
            set { _productID = value; OnPropertyChanged("ProductID"); }
        }

        public string ProductCode
        {
            get { return _productCode; }
            set { _productCode = value; OnPropertyChanged("ProductCode"); }
        }

        public string ProductName
        {
            get { return _productName; }
            set { _productName = value; OnPropertyChanged("ProductName"); }
        }

        public int? Position
        {
            get { return _position; }
            set { _position = value; OnPropertyChanged("Position"); }
        }

        public decimal? Quantity
        {
            get { return _quantity; }
            set { _quantity = value; OnPropertyChanged("Quantity"); }
        }

        public decimal? PricePerUnit
        {
            get { return _pricePerUnit; }
            set { _pricePerUnit = value; OnPropertyChanged("PricePerUnit"); }
        }

        public decimal? ServiceCharge
        {
            get { return _serviceCharge; }
            set { _serviceCharge = value; OnPropertyChanged("ServiceCharge"); }
        }

        public decimal? VATPercent
        {
            get { return _vatPercent; }
            set { _vatPercent = value; OnPropertyChanged("VATPercent"); }
        }

        public DateTime? ExpiryDate
        {
            get { return _expiryDate; }
            set { _expiryDate = value; OnPropertyChanged("ExpiryDate"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
