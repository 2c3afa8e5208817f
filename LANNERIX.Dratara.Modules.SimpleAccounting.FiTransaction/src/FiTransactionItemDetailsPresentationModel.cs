using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.Services;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Regions;
using Unity;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
    /// <summary>
    /// Presentation model of the line dialog: account (typed by number or picked from a list or
    /// tree), amount on the line's side, text and value date. Save closes the dialog with OK.
    /// </summary>
    public class FiTransactionItemDetailsPresentationModel : INotifyPropertyChanged
    {
        private readonly IUnityContainer container;
        private readonly IRegionManager regionManager;
        private P2MessageStack myMessageStack = new P2MessageStack();
        private bool saved;

        public FiTransactionItemDetailsPresentationModel(IFiTransactionItemDetailsView view, FiTransactionItem model, IFiTransactionService service,
            IUnityContainer container, IRegionManager regionManager)
        {
            View = view;
            Model = model;
            Service = service;
            this.container = container;
            this.regionManager = regionManager;
            FiTransactionItemSaveCommand = new DelegateCommand<object>(o => { View.UpdateFocusedControl(); Save(); }, o => true);
            FiTransactionItemCloseCommand = new DelegateCommand<object>(o => View.Close(false), o => true);
            FindAccountCommand = new DelegateCommand<object>(OnFindAccountExecute, o => true);
            FindAccountTreeCommand = new DelegateCommand<object>(OnFindAccountTreeExecute, o => true);
            View.Model = this;
        }

        public IFiTransactionItemDetailsView View { get; set; }
        public FiTransactionItem Model { get; set; }
        public IFiTransactionService Service { get; set; }

        public DelegateCommand<object> FiTransactionItemSaveCommand { get; set; }
        public DelegateCommand<object> FiTransactionItemCloseCommand { get; set; }
        public DelegateCommand<object> FindAccountCommand { get; set; }
        public DelegateCommand<object> FindAccountTreeCommand { get; set; }

        /// <summary>
        /// Typing a number picks the account of that number in the line's fiscal year.
        /// </summary>
        public string FiAccountNo
        {
            get { return Model.FiAccountNo; }
            set
            {
                FiAccount.BusinessEntities.FiAccount account = string.IsNullOrEmpty(value) ? null
                    : Service.RetrieveFiAccounts(new FiAccount.BusinessEntities.FiAccount { FiAccountNo = value, FiAccountFiscalYearID = Model.FiscalYearID })
                        .FirstOrDefault(a => a.FiAccountNo == value);
                Model.FiAccountID = account == null ? (int?)null : account.FiAccountID;
                OnPropertyChanged(string.Empty);
            }
        }

        public string FiAccountNameCur
        {
            get { return Model.FiAccountNameCur; }
        }

        /// <summary>
        /// The credit amount of a credit line, else the debit amount.
        /// </summary>
        public decimal Amount
        {
            get { return Model.IsCredit ? Model.FiAccountAmountCredit : Model.FiAccountAmountDebit; }
            set
            {
                if (Model.IsCredit) Model.FiAccountAmountCredit = value; else Model.FiAccountAmountDebit = value;
                OnPropertyChanged("Amount");
            }
        }

        public string BookingDescription
        {
            get { return Model.BookingDescription; }
            set { Model.BookingDescription = value; OnPropertyChanged("BookingDescription"); }
        }

        public DateTime? ValueDate
        {
            get { return Model.ValueDate; }
            set { Model.ValueDate = value; OnPropertyChanged("ValueDate"); }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool ModelIsModified
        {
            get { return !saved && Model.Modified; }
        }

        public P2MessageStack MessageStack
        {
            get { return myMessageStack; }
            set { myMessageStack = value; OnPropertyChanged("MessageStack"); }
        }

        /// <summary>
        /// Checks the line (an account is needed, the amount must follow its rules); without red
        /// messages the dialog closes with OK.
        /// </summary>
        public bool Save()
        {
            MessageStack.Clear();
            if (!Model.FiAccountID.HasValue || Model.FiAccountID < 0)
                MessageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("fiTransactionItemNoAccount")));
            MessageStack.AddRange(Model.Validator.Validate(Model));
            OnPropertyChanged("MessageStack");
            if (MessageStack.StatusMessage.MessageStatus >= P2ValidationStatus.Red)
                return false;
            saved = true;
            View.Close(true);
            return true;
        }

        private void OnFindAccountExecute(object source)
        {
            try
            {
                IFiTransactionsFindAccountView dialog = container.Resolve<IFiTransactionsFindAccountView>();
                var findModel = new FiTransactionFindAccountPresentationModel(dialog, Service, new List<FiAccount.BusinessEntities.FiAccount>(), container, regionManager, Model.FiscalYearID);
                findModel.FiAccountRefreshCommand.Execute(null);
                dialog.FlowDirection = View.FlowDirection;
                if (dialog.ShowDialog() == true && findModel.FiAccountID > 0)
                    SetAccount(findModel.FiAccountID);
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        private void OnFindAccountTreeExecute(object source)
        {
            try
            {
                IFiTransactionsFindAccountTreeView dialog = container.Resolve<IFiTransactionsFindAccountTreeView>();
                var treeModel = new FiTransactionFindAccountTreeViewPresentationModel(dialog, Service, Model.FiscalYearID, Model.FiAccountID ?? -1);
                dialog.FlowDirection = View.FlowDirection;
                if (dialog.ShowDialog() == true && treeModel.FiAccountID > 0)
                    SetAccount(treeModel.FiAccountID);
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        private void SetAccount(int fiAccountID)
        {
            Model.FiAccountID = fiAccountID;
            OnPropertyChanged(string.Empty);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
