using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using static LANNERIX.Dratara.Framework.Security.User;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Services;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount
{
    /// <summary>
    /// Presentation model of the account details window: the chart of accounts of the account's
    /// fiscal year as a tree, and the fields of the account picked in it.
    /// </summary>
    public class FiAccountsDetailsPresentationModel : INotifyPropertyChanged
    {
        private IUnityContainer container;
        private IRegionManager regionManager;
        private P2MessageStack myMessageStack = new P2MessageStack();

        public IFiAccountsDetailsView View { get; set; }
        public BusinessEntities.FiAccount Model { get; set; }
        public IFiAccountService Service;
        public Dictionary<string, ControlRight> ControlRights;

        public FiAccountsDetailsPresentationModel(IFiAccountsDetailsView view, BusinessEntities.FiAccount model, IFiAccountService service,
            IUnityContainer container, IRegionManager regionManager)
        {
            try
            {
                View = view;
                Model = model;
                Service = service;
                this.container = container;
                this.regionManager = regionManager;

                AccountTypes = FiAccountType.GetList;
                FiscalYears = FiFiscalYear.GetList;
                ControlRights = Model.GetControls(Properties.Settings.Default.ModuleName, "FiAccountsDetailsView");

                FiAccountSaveCommand = new DelegateCommand<object>(OnFiAccountSaveExecute, OnFiAccountSaveCanExecute);
                FiAccountCloseCommand = new DelegateCommand<object>(OnFiAccountCloseExecute, OnFiAccountSaveCanExecute);
                InfoCommand = new DelegateCommand<object>(OnInfoExecute, o => true);
                HistoryCommand = new DelegateCommand<object>(OnHistoryExecute, o => true);

                // The view gets this model once commands and rights exist; then the tree is built.
                View.Model = this;
                View.RefreshTreeView();
                RefreshView();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        #region Properties

        public int FiAccountID { get { return Model.FiAccountID; } }

        public string FiAccountNo
        {
            get { return Model.FiAccountNo; }
            set { if (Model.FiAccountNo != value) { Model.FiAccountNo = value; OnPropertyChanged("FiAccountNo"); } }
        }

        public string FiAccountNameEn
        {
            get { return Model.FiAccountNameEn; }
            set { if (Model.FiAccountNameEn != value) { Model.FiAccountNameEn = value; OnPropertyChanged("FiAccountNameEn"); } }
        }

        public string FiAccountNameAr
        {
            get { return Model.FiAccountNameAr; }
            set { if (Model.FiAccountNameAr != value) { Model.FiAccountNameAr = value; OnPropertyChanged("FiAccountNameAr"); } }
        }

        public int FiAccountTypeID
        {
            get { return Model.FiAccountTypeID; }
            set
            {
                if (Model.FiAccountTypeID != value)
                {
                    Model.FiAccountTypeID = value;
                    OnPropertyChanged("FiAccountTypeID");
                    OnPropertyChanged("FiAccountBalanceTypeNameCur");
                    OnPropertyChanged("FiAccountCategoryNameCur");
                    OnPropertyChanged("FiAccountPostingTypeNameCur");
                }
            }
        }

        public string FiAccountBalanceTypeNameCur
        {
            get { return Model.AccountType == null ? "" : Model.AccountType.FiAccountBalanceTypeNameCur; }
        }

        public string FiAccountCategoryNameCur
        {
            get { return Model.AccountType == null ? "" : Model.AccountType.FiAccountCategoryNameCur; }
        }

        public string FiAccountPostingTypeNameCur
        {
            get { return Model.AccountType == null ? "" : Model.AccountType.FiAccountPostingTypeNameCur; }
        }

        public int ParentFiAccountID { get { return Model.ParentFiAccountID; } }

        public byte? FiAccountLevel { get { return Model.FiAccountLevel; } }

        public int FiAccountFiscalYearID
        {
            get { return Model.FiAccountFiscalYearID; }
            set { if (Model.FiAccountFiscalYearID != value) { Model.FiAccountFiscalYearID = value; OnPropertyChanged("FiAccountFiscalYearID"); } }
        }

        public bool? Chargeable
        {
            get { return Model.Chargeable; }
            set { if (Model.Chargeable != value) { Model.Chargeable = value; OnPropertyChanged("Chargeable"); } }
        }

        public string StatusName { get { return Model.StatusName; } }

        public List<FiAccountType> AccountTypes { get; set; }

        public List<FiFiscalYear> FiscalYears { get; set; }

        public P2MessageStack MessageStack
        {
            get { return myMessageStack; }
            set { myMessageStack = value; OnPropertyChanged("MessageStack"); }
        }

        /// <summary>
        /// Read-only unless the save right is given and active.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                ControlRight right;
                if (ControlRights != null && ControlRights.TryGetValue("FiAccountSaveBtn", out right))
                    return !right.IsActive;
                return true;
            }
        }

        public bool ModelIsModified()
        {
            return Model.Modified;
        }

        #endregion

        #region Commands

        public DelegateCommand<object> FiAccountSaveCommand { get; set; }
        public DelegateCommand<object> FiAccountCloseCommand { get; set; }
        public DelegateCommand<object> InfoCommand { get; set; }
        public DelegateCommand<object> HistoryCommand { get; set; }

        private void OnFiAccountSaveExecute(object source)
        {
            View.UpdateFocusedControl();
            Save();
        }

        private bool OnFiAccountSaveCanExecute(object source)
        {
            return !IsReadOnly;
        }

        private void OnFiAccountCloseExecute(object source)
        {
            View.UpdateFocusedControl();
            if (Save())
                View.Close();
        }

        private void OnInfoExecute(object source)
        {
            Model.GetObjectInfo();
        }

        private void OnHistoryExecute(object source)
        {
            Model.GetObjectHistory("FiAccount", "FiAccount", Model.FiAccountID);
        }

        #endregion

        #region Methods

        /// <summary>
        /// True when the write gave no red message and left the account unmodified.
        /// </summary>
        public bool Save()
        {
            MessageStack.Clear();
            Model.InsertAndUpdate(MessageStack, true);
            bool saved = MessageStack.StatusMessage.MessageStatus < P2ValidationStatus.Red && !Model.Modified;
            if (saved)
                View.RefreshSelectedItem();
            RefreshView();
            return saved;
        }

        /// <summary>
        /// The accounts of a fiscal year, parents before children, for the tree.
        /// </summary>
        public List<BusinessEntities.FiAccount> GetFiAccounts(int fiscalYearID)
        {
            return Service.RetrieveFiAccountsByLevel(fiscalYearID) ?? new List<BusinessEntities.FiAccount>();
        }

        /// <summary>
        /// Shows another account of the tree; unsaved changes of the current one are asked for first.
        /// </summary>
        public void ChangeFiAccount(int fiAccountID)
        {
            try
            {
                if (fiAccountID == Model.FiAccountID || !View.AskSave())
                    return;
                Model = new BusinessEntities.FiAccount(fiAccountID);
                MessageStack.Clear();
                RefreshView();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Reads the rights again and tells the view that every field may have changed.
        /// </summary>
        public void RefreshView()
        {
            ControlRights = Model.GetControls(Properties.Settings.Default.ModuleName, "FiAccountsDetailsView");
            OnPropertyChanged(string.Empty);
            OnPropertyChanged("MessageStack");
            FiAccountSaveCommand.RaiseCanExecuteChanged();
            FiAccountCloseCommand.RaiseCanExecuteChanged();
        }

        #endregion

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
