namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProduct
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Reflection;
    using LANNERIX.Dratara.Framework.Helper;
    using LANNERIX.Dratara.Framework.Helper.Workflows;
    using LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.BusinessEntities;
    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// Presenter of the product find panel. The criteria are kept in a SCProduct (Model); Find and
    /// Add are raised as SCProductFind / SCProductAdd, which the module hands to SCProductsPresenter.
    /// </summary>
    public class SCProductsFindPresenter : ISCProductsFindPresenter, INotifyPropertyChanged
    {
        public SCProductsFindPresenter(ISCProductsFindView view)
        {
            try
            {
                View = view;
                Model = new BusinessEntities.SCProduct();
                Statuses = WorkflowStatus.GetStatusListForObject(Model.EntityName);
                ProductCategorys = ProductCategory.GetList;
                ProductTypes = ProductType.GetList;

                SCProductFindCommand = new DelegateCommand<object>(OnSCProductFindExecute, OnCanExecute);
                SCProductClearCommand = new DelegateCommand<object>(OnSCProductClearExecute, OnCanExecute);
                SCProductAddCommand = new DelegateCommand<object>(OnSCProductAddExecute, OnCanExecute);
                View.Presenter = this;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }
        }

        public ISCProductsFindView View { get; set; }

        public BusinessEntities.SCProduct Model { get; set; }

        public event EventHandler<DataEventArgs<BusinessEntities.SCProduct>> SCProductFind = delegate { };

        public event EventHandler<DataEventArgs<BusinessEntities.SCProduct>> SCProductAdd = delegate { };

        #region Criteria

        public string ProductNameEn
        {
            get { return Model.ProductNameEn; }
            set
            {
                if (Model.ProductNameEn == value) return;
                Model.ProductNameEn = value;
                OnPropertyChanged("ProductNameEn");
            }
        }

        public int StatusID
        {
            get { return Model.StatusID; }
            set
            {
                if (Model.StatusID == value) return;
                Model.StatusID = value;
                OnPropertyChanged("StatusID");
            }
        }

        public int? ProductCategoryID
        {
            get { return Model.ProductCategoryID; }
            set
            {
                if (Model.ProductCategoryID == value) return;
                Model.ProductCategoryID = value;
                OnPropertyChanged("ProductCategoryID");
            }
        }

        public int? ProductTypeID
        {
            get { return Model.ProductTypeID; }
            set
            {
                if (Model.ProductTypeID == value) return;
                Model.ProductTypeID = value;
                OnPropertyChanged("ProductTypeID");
            }
        }

        public List<WorkflowStatus> Statuses { get; set; }
        public List<ProductCategory> ProductCategorys { get; set; }
        public List<ProductType> ProductTypes { get; set; }

        #endregion

        #region Commands

        public DelegateCommand<object> SCProductFindCommand { get; set; }
        public DelegateCommand<object> SCProductClearCommand { get; set; }
        public DelegateCommand<object> SCProductAddCommand { get; set; }

        private bool OnCanExecute(object sourceAccount)
        {
            return true;
        }

        private void OnSCProductFindExecute(object sourceAccount)
        {
            // The focused TextBox has not written its text yet when Enter runs the command.
            View.UpdateFocusedControl();
            SCProductFind(this, new DataEventArgs<BusinessEntities.SCProduct>(Model));
        }

        private void OnSCProductClearExecute(object sourceAccount)
        {
            View.UpdateFocusedControl();
            // Empty name, status -1, no category and no type match every product.
            ProductNameEn = String.Empty;
            StatusID = -1;
            ProductCategoryID = null;
            ProductTypeID = null;
        }

        private void OnSCProductAddExecute(object sourceAccount)
        {
            try
            {
                // A new product has ProductID -1, so the details dialog inserts it.
                SCProductAdd(this, new DataEventArgs<BusinessEntities.SCProduct>(new BusinessEntities.SCProduct()));
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }
        }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
