using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.Services;
using Microsoft.Practices.Prism.Commands;
using Product = LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.BusinessEntities.SCProduct;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice
{
    /// <summary>
    /// Model of the product picker (as FiTransactionFindAccountPresentationModel): FilteredSCProducts
    /// is the part of AvailableSCProducts whose code or name holds SCProductNameOrNo.
    /// </summary>
    public class SCSupplierInvoiceFindSCProductPresentationModel : INotifyPropertyChanged
    {
        private string _scProductNameOrNo = "";

        public IList<Product> AvailableSCProducts;
        public IEnumerable<Product> FilteredSCProducts;
        public ISCSupplierInvoiceService Service;

        public SCSupplierInvoiceFindSCProductPresentationModel(ISCSupplierInvoiceFindSCProductView view,
            ISCSupplierInvoiceService service, IList<Product> products)
        {
            AvailableSCProducts = products;
            FilteredSCProducts = products;
            Service = service;
            View = view;
            SCProductFindCommand = new DelegateCommand<object>(OnSCProductFindExecute, delegate { return true; });
            SCProductSelectCommand = new DelegateCommand<object>(OnSCProductSelectExecute, delegate { return true; });
            View.Model = this;
        }

        public ISCSupplierInvoiceFindSCProductView View { get; set; }

        public DelegateCommand<object> SCProductFindCommand { get; set; }
        public DelegateCommand<object> SCProductSelectCommand { get; set; }

        public string SCProductNameOrNo
        {
            get { return _scProductNameOrNo; }
            set
            {
                if (_scProductNameOrNo != value)
                {
                    _scProductNameOrNo = value;
                    OnPropertyChanged("SCProductNameOrNo");
                }
            }
        }

        /// <summary>
        /// Case-insensitive match on code or name; empty text keeps every product.
        /// </summary>
        private void OnSCProductFindExecute(object source)
        {
            try
            {
                View.UpdateFocusedControl();
                string text = (SCProductNameOrNo ?? "").ToLower();
                FilteredSCProducts = AvailableSCProducts.Where(p => (p.ProductCode ?? "").ToLower().Contains(text)
                                                               || (p.ProductNameCur ?? "").ToLower().Contains(text)).ToList();
                View.Model = this;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// With nothing selected the dialog stays open.
        /// </summary>
        private void OnSCProductSelectExecute(object source)
        {
            if (View.SelectedItem != null)
                View.Close(true);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
