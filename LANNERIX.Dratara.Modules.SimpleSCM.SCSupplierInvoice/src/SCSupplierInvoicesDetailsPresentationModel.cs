using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using LANNERIX.Dratara.Framework.Helper;
using static LANNERIX.Dratara.Framework.Security.User;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.PresentationModels;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.Services;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.Views.SCSupplierInvoicesFindSCSupplierView;
using Microsoft.Practices.Prism.Regions;
using Unity;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice
{
    /// <summary>
    /// Presentation model of the invoice dialog. The view binds to Model (the header) for the
    /// fields; saving, the item dialog and the supplier picker go through here. Edit rights come
    /// from the right "SCSupplierInvoiceSaveBtn".
    /// </summary>
    public class SCSupplierInvoicesDetailsPresentationModel : INotifyPropertyChanged, IDisposable
    {
        private IUnityContainer container;
        private IRegionManager regionManager;

        public Dictionary<string, ControlRight> ControlRights = new Dictionary<string, ControlRight>();
        public ISCSupplierInvoiceService Service;

        public SCSupplierInvoicesDetailsPresentationModel(ISCSupplierInvoicesDetailsView view, SCSupplierInvoiceHeader model,
            ISCSupplierInvoiceService service, IUnityContainer container, IRegionManager regionManager)
        {
            try
            {
                View = view;
                Model = model;
                Service = service;
                this.container = container;
                this.regionManager = regionManager;
                FiscalYears = FiFiscalYear.GetList;
                ControlRights = Model.GetControls(Properties.Settings.Default.ModuleName, "SCSupplierInvoicesDetailsView");
                View.Model = this;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        public ISCSupplierInvoicesDetailsView View { get; set; }

        public SCSupplierInvoiceHeader Model { get; set; }

        public List<FiFiscalYear> FiscalYears { get; set; }

        private P2MessageStack messageStack = new P2MessageStack();
        public P2MessageStack MessageStack
        {
            get { return messageStack; }
        }

        public int FiscalYearID
        {
            get { return Model.FiscalYearID; }
            set { Model.FiscalYearID = value; }
        }

        public int SCSupplierInvoiceHeaderID
        {
            get { return Model.SCSupplierInvoiceHeaderID; }
        }

        public string DocumentNo
        {
            get { return Model.DocumentNo; }
        }

        public bool ModelIsModified
        {
            get { return Model.Modified; }
        }

        /// <summary>
        /// Without an active "SCSupplierInvoiceSaveBtn" right the invoice is read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                ControlRight saveBtn;
                if (ControlRights.TryGetValue("SCSupplierInvoiceSaveBtn", out saveBtn))
                    return !saveBtn.IsActive;
                return true;
            }
        }

        public bool IsEditable
        {
            get { return !IsReadOnly; }
        }

        /// <summary>
        /// Saves the header with its items; true when nothing red was reported and the invoice is
        /// no longer modified. The view's status strip shows the result.
        /// </summary>
        public bool Save()
        {
            messageStack.Clear();
            Model.InsertAndUpdate(messageStack);
            Model.OnAllPropertiesChanged();
            ControlRights = Model.GetControls(Properties.Settings.Default.ModuleName, "SCSupplierInvoicesDetailsView");
            OnPropertyChanged("MessageStack");
            OnPropertyChanged("SCSupplierInvoiceHeaderID");
            OnPropertyChanged("IsReadOnly");
            OnPropertyChanged("IsEditable");
            return messageStack.StatusMessage.MessageStatus < P2ValidationStatus.Red && !Model.Modified;
        }

        /// <summary>
        /// Opens the item dialog for an item of this invoice, or for a new one when item is null.
        /// </summary>
        public void EditTransactionItem(SCSupplierInvoiceItem item)
        {
            try
            {
                if (IsReadOnly) return;
                ISCSupplierInvoiceItemsDetailsView itemView = container.Resolve<ISCSupplierInvoiceItemsDetailsView>();
                var itemModel = new SCSupplierInvoiceItemDetailsPresentationModel(itemView, item, Model, Service, container);
                itemView.ShowDialog();
                itemModel.Dispose();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Lets the user pick the supplier from the organisations; the choice is stored in the
        /// header.
        /// </summary>
        public void FindSupplier()
        {
            try
            {
                if (IsReadOnly) return;
                ISCSupplierInvoiceFindSCSupplierView supplierView = container.Resolve<ISCSupplierInvoiceFindSCSupplierView>();
                var supplierModel = new SCSupplierInvoiceFindSCSupplierPresentationModel(supplierView, Service, CROrganisation.GetList, container, regionManager);
                if (supplierView.ShowDialog() == true && supplierView.SelectedItem != null)
                {
                    Model.SupplierID = supplierView.SelectedItem.OrganisationID;
                    Model.SupplierNameCur = supplierModel.SCSupplierNamecur;
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        /// <summary>
        /// Unhooks the view; the caller reloads the list row afterwards.
        /// </summary>
        public void Dispose()
        {
            if (View != null) View.Model = null;
            View = null;
            Service = null;
        }
    }
}
