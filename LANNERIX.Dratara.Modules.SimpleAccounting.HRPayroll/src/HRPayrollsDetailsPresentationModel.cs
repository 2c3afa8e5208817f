using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.Services;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll
{
    /// <summary>
    /// Presentation model of the payroll dialog: edits the header, opens the item dialog for new
    /// and chosen items, deletes items and saves the header with its items.
    /// </summary>
    public class HRPayrollsDetailsPresentationModel : INotifyPropertyChanged, IDisposable
    {
        private IUnityContainer container;
        private IRegionManager regionManager;

        public IHRPayrollsDetailsView View { get; set; }
        public HRPayrollHeader Model { get; set; }
        public IHRPayrollService Service;
        public Dictionary<string, Dratara.Framework.Security.User.ControlRight> ControlRights;

        protected P2MessageStack myMessageStack = new P2MessageStack();

        public HRPayrollsDetailsPresentationModel(IHRPayrollsDetailsView view, HRPayrollHeader model, IHRPayrollService service,
            IUnityContainer container, IRegionManager regionManager)
        {
            View = view;
            Model = model;
            Service = service;
            this.container = container;
            this.regionManager = regionManager;

            ControlRights = Model.GetControls(Properties.Settings.Default.ModuleName, "HRPayrollsDetailsView");

            HRPayrollSaveCommand = new DelegateCommand<object>(OnHRPayrollSaveExecute, o => !IsReadOnly);
            HRPayrollCloseCommand = new DelegateCommand<object>(o => View.Close(), o => true);
            AddItemCommand = new DelegateCommand<object>(o => EditPayrollItem(null), o => !IsReadOnly);
            EditItemCommand = new DelegateCommand<object>(o => { if (View.SelectedItem != null) EditPayrollItem(View.SelectedItem); }, o => !IsReadOnly);
            DeleteItemCommand = new DelegateCommand<object>(o => DeletePayrollItem(View.SelectedItem), o => !IsReadOnly);
            InfoCommand = new DelegateCommand<object>(o => Model.GetObjectInfo(), o => true);
            HistoryCommand = new DelegateCommand<object>(o => Model.GetObjectHistory(Properties.Settings.Default.ModuleName, "HRPayrollHeader", Model.HRPayrollHeaderID), o => true);

            Employees = HREmployee.GetList;
            FiscalYears = FiFiscalYear.GetList;

            View.Model = this;
            RefreshView();
        }

        #region Properties
        public List<HREmployee> Employees { get; set; }
        public List<FiFiscalYear> FiscalYears { get; set; }

        public System.Collections.ObjectModel.ObservableCollection<HRPayrollItem> PayrollItems
        {
            get { return Model.PayrollItems; }
        }

        public string PaymentNo
        {
            get { return Model.PaymentNo; }
            set { if (value != Model.PaymentNo) { Model.PaymentNo = value; OnPropertyChanged("PaymentNo"); } }
        }

        public DateTime? PaymentDate
        {
            get { return Model.PaymentDate; }
            set { if (value != Model.PaymentDate) { Model.PaymentDate = value; OnPropertyChanged("PaymentDate"); } }
        }

        public string PaymentDescription
        {
            get { return Model.PaymentDescription; }
            set { if (value != Model.PaymentDescription) { Model.PaymentDescription = value; OnPropertyChanged("PaymentDescription"); } }
        }

        public string Note
        {
            get { return Model.Note; }
            set { if (value != Model.Note) { Model.Note = value; OnPropertyChanged("Note"); } }
        }

        public int FiscalYearID
        {
            get { return Model.FiscalYearID; }
            set { if (value != Model.FiscalYearID) { Model.FiscalYearID = value; OnPropertyChanged("FiscalYearID"); } }
        }

        public int EmployeeID
        {
            get { return Model.EmployeeID; }
            set { if (value != Model.EmployeeID) { Model.EmployeeID = value; OnPropertyChanged("EmployeeID"); } }
        }

        public decimal TotalAmount { get { return Model.TotalAmount; } }

        public string StatusName { get { return Model.StatusName; } }

        public bool ModelIsModified
        {
            get { return Model.Modified || Model.PayrollItems.Any(i => i.Modified || i.HRPayrollItemID < 0); }
        }

        /// <summary>
        /// A missing right counts as read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                Dratara.Framework.Security.User.ControlRight result;
                if (ControlRights.TryGetValue("HRPayrollSaveBtn", out result))
                    return !result.IsActive;
                return true;
            }
        }

        public P2MessageStack MessageStack
        {
            get { return myMessageStack; }
            set { myMessageStack = value; OnPropertyChanged("MessageStack"); }
        }

        public DelegateCommand<object> HRPayrollSaveCommand { get; set; }
        public DelegateCommand<object> HRPayrollCloseCommand { get; set; }
        public DelegateCommand<object> AddItemCommand { get; set; }
        public DelegateCommand<object> EditItemCommand { get; set; }
        public DelegateCommand<object> DeleteItemCommand { get; set; }
        public DelegateCommand<object> InfoCommand { get; set; }
        public DelegateCommand<object> HistoryCommand { get; set; }
        #endregion

        #region Items
        /// <summary>
        /// Opens the item dialog on a copy of the item, or on a new item when item is null. A
        /// confirmed dialog takes the copy over and sets the header's total to the items' sum.
        /// </summary>
        public void EditPayrollItem(HRPayrollItem item)
        {
            try
            {
                HRPayrollItem edited = item == null
                    ? new HRPayrollItem { ParentHRPayroll = Model, HRPayrollHeaderID = Model.HRPayrollHeaderID, FiscalYearID = Model.FiscalYearID }
                    : item.GetCopy();
                IHRPayrollItemsDetailsView itemView = container.Resolve<IHRPayrollItemsDetailsView>();
                var itemModel = new HRPayrollItemDetailsPresentationModel(itemView, edited, Service, container, regionManager);
                itemView.FlowDirection = P2Translator.Culture.TextInfo.IsRightToLeft ? System.Windows.FlowDirection.RightToLeft : System.Windows.FlowDirection.LeftToRight;
                if (itemView.ShowDialog() == true)
                {
                    if (item == null)
                        Model.PayrollItems.Add(edited);
                    else
                    {
                        item.UpdateFrom(edited);
                        item.OnAllPropertiesChanged();
                    }
                    if (itemModel.Stored)
                        ReloadItems();
                    Model.TotalAmount = Model.ItemsTotal;
                }
                RefreshView();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// A stored item is deleted from the database at once; a new one only leaves the list.
        /// </summary>
        public void DeletePayrollItem(HRPayrollItem item)
        {
            if (item == null)
                return;
            try
            {
                MessageStack.Clear();
                if (item.HRPayrollItemID > 0)
                {
                    var entityConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                    using (var db = new DAL.HRPayrollDataContext(entityConnectionString))
                        item.Delete(db);
                }
                Model.PayrollItems.Remove(item);
                Model.TotalAmount = Model.ItemsTotal;
            }
            catch (Exception ex)
            {
                MessageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("Error_Error")));
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
            RefreshView();
        }

        /// <summary>
        /// Replaces the listed items by the stored ones, so a newly stored item gets its key.
        /// </summary>
        private void ReloadItems()
        {
            var stored = HRPayrollItem.GetPayrollItemsForHeader(Model, null);
            if (stored == null)
                return;
            Model.PayrollItems.Clear();
            foreach (var i in stored)
                Model.PayrollItems.Add(i);
        }
        #endregion

        private void OnHRPayrollSaveExecute(object source)
        {
            View.UpdateFocusedControl();
            Save();
            RefreshView();
        }

        public void RefreshView()
        {
            ControlRights = Model.GetControls(Properties.Settings.Default.ModuleName, "HRPayrollsDetailsView");

            OnPropertyChanged("PaymentNo");
            OnPropertyChanged("PaymentDate");
            OnPropertyChanged("PaymentDescription");
            OnPropertyChanged("Note");
            OnPropertyChanged("FiscalYearID");
            OnPropertyChanged("EmployeeID");
            OnPropertyChanged("TotalAmount");
            OnPropertyChanged("StatusName");
            OnPropertyChanged("PayrollItems");
            OnPropertyChanged("MessageStack");
            HRPayrollSaveCommand.RaiseCanExecuteChanged();
            AddItemCommand.RaiseCanExecuteChanged();
            EditItemCommand.RaiseCanExecuteChanged();
            DeleteItemCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Returns true only if the write raised no error and left the header unmodified.
        /// </summary>
        public bool Save()
        {
            MessageStack.Clear();
            Model.InsertAndUpdate(MessageStack);
            OnPropertyChanged("MessageStack");
            return MessageStack.StatusMessage.MessageStatus < P2ValidationStatus.Red && !Model.Modified;
        }

        public void Dispose()
        {
            View = null;
        }

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
