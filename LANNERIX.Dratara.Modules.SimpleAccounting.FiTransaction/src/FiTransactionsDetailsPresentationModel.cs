using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.Services;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Unity;
using static LANNERIX.Dratara.Framework.Security.User;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
    /// <summary>
    /// Presentation model of the transaction window: the header, its debit and credit lines (edited
    /// in the line dialog) and the cheques of its lines.
    /// </summary>
    public class FiTransactionsDetailsPresentationModel : INotifyPropertyChanged
    {
        private readonly IUnityContainer container;
        private readonly IRegionManager regionManager;
        private readonly IEventAggregator eventAggregator;
        private readonly IFiChequeService chequeService;
        private P2MessageStack myMessageStack = new P2MessageStack();

        public FiTransactionsDetailsPresentationModel(IFiTransactionsDetailsView view, FiTransactionHeader model, IFiTransactionService service,
            IUnityContainer container, IRegionManager regionManager, IEventAggregator eventAggregator)
        {
            View = view;
            Model = model;
            Service = service;
            this.container = container;
            this.regionManager = regionManager;
            this.eventAggregator = eventAggregator;
            chequeService = container.Resolve<IFiChequeService>();

            SaveCommand = new DelegateCommand<object>(OnSaveExecute, OnSaveCanExecute);
            CloseCommand = new DelegateCommand<object>(OnCloseExecute, OnSaveCanExecute);
            HistoryCommand = new DelegateCommand<object>(o => Model.GetObjectHistory(Properties.Settings.Default.ModuleName, Model.EntityName, Model.FiTransactionHeaderID), o => true);
            InfoCommand = new DelegateCommand<object>(o => Model.GetObjectInfo(), o => true);
            AddDebitCommand = new DelegateCommand<object>(o => EditTransactionItem(null, false), OnSaveCanExecute);
            AddCreditCommand = new DelegateCommand<object>(o => EditTransactionItem(null, true), OnSaveCanExecute);
            DeleteDebitCommand = new DelegateCommand<object>(o => DeleteTransactionItem(View.SelectedDebitItem, Model.DebitTransactionItems), OnSaveCanExecute);
            DeleteCreditCommand = new DelegateCommand<object>(o => DeleteTransactionItem(View.SelectedCreditItem, Model.CreditTransactionItems), OnSaveCanExecute);
            AddChequeCommand = new DelegateCommand<object>(OnAddChequeExecute, OnSaveCanExecute);
            FindChequeCommand = new DelegateCommand<object>(OnFindChequeExecute, OnSaveCanExecute);
            // Book, CancelTransaction, Unbook, ReOpen and Print have no workflow or report code
            // and stay unassigned.

            Model.FillMyObject();
            FiscalYears = Service.RetrieveFiFiscalYears(null);
            FiCheques = LoadCheques();
            View.Model = this;
            RefreshView();
        }

        #region Properties

        public IFiTransactionsDetailsView View { get; set; }
        public FiTransactionHeader Model { get; set; }
        public IFiTransactionService Service { get; set; }
        public Dictionary<string, ControlRight> ControlRights;

        /// <summary>
        /// The cheques of the transaction's lines, and those added in this window.
        /// </summary>
        public ObservableCollection<BusinessEntities.FiCheque> FiCheques { get; set; }

        public List<FiAccount.BusinessEntities.FiFiscalYear> FiscalYears { get; set; }

        public P2MessageStack MessageStack
        {
            get { return myMessageStack; }
            set { myMessageStack = value; OnPropertyChanged("MessageStack"); }
        }

        public string StatusName
        {
            get { return Model.StatusName; }
        }

        public bool IsReadOnly
        {
            get
            {
                ControlRight right;
                if (ControlRights != null && ControlRights.TryGetValue("FiTransactionSaveBtn", out right))
                    return !right.IsActive;
                return true;
            }
        }

        public bool ModelIsModified
        {
            get { return Model.IsModifiedWithItems; }
        }

        public DelegateCommand<object> SaveCommand { get; set; }
        public DelegateCommand<object> CloseCommand { get; set; }
        public DelegateCommand<object> BookCommand { get; set; }
        public DelegateCommand<object> CancelTransactionCommand { get; set; }
        public DelegateCommand<object> UnbookCommand { get; set; }
        public DelegateCommand<object> ReOpenCommand { get; set; }
        public DelegateCommand<object> PrintCommand { get; set; }
        public DelegateCommand<object> HistoryCommand { get; set; }
        public DelegateCommand<object> InfoCommand { get; set; }
        public DelegateCommand<object> AddDebitCommand { get; set; }
        public DelegateCommand<object> DeleteDebitCommand { get; set; }
        public DelegateCommand<object> AddCreditCommand { get; set; }
        public DelegateCommand<object> DeleteCreditCommand { get; set; }
        public DelegateCommand<object> AddChequeCommand { get; set; }
        public DelegateCommand<object> FindChequeCommand { get; set; }

        #endregion

        #region Save and close

        private void OnSaveExecute(object source)
        {
            View.UpdateFocusedControl();
            Save();
        }

        private bool OnSaveCanExecute(object source)
        {
            return !IsReadOnly;
        }

        private void OnCloseExecute(object source)
        {
            View.UpdateFocusedControl();
            if (Save())
                View.Close();
        }

        /// <summary>
        /// True when the header and lines were written without a red message.
        /// </summary>
        public bool Save()
        {
            MessageStack.Clear();
            Model.InsertAndUpdate(MessageStack);
            RefreshView();
            return MessageStack.StatusMessage.MessageStatus < P2ValidationStatus.Red && !Model.IsModifiedWithItems;
        }

        #endregion

        #region Lines

        /// <summary>
        /// Edits a copy of the line (a new line when item is null) in the line dialog; on OK the
        /// new line is added to its side, or the line takes the copy's values.
        /// </summary>
        public void EditTransactionItem(FiTransactionItem item, bool credit)
        {
            try
            {
                FiTransactionItem edited = item == null
                    ? new FiTransactionItem { IsCredit = credit, FiscalYearID = Model.FiscalYearID, ParentFiTransaction = Model, BookingDescription = Model.BookingDescription }
                    : item.GetCopy(true);
                IFiTransactionItemDetailsView dialog = container.Resolve<IFiTransactionItemDetailsView>();
                var itemModel = new FiTransactionItemDetailsPresentationModel(dialog, edited, Service, container, regionManager);
                dialog.FlowDirection = P2Translator.Culture.TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
                if (dialog.ShowDialog() == true)
                {
                    if (item == null)
                        (credit ? Model.CreditTransactionItems : Model.DebitTransactionItems).Add(edited);
                    else
                        item.UpdateFrom(edited);
                    RefreshView();
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Moves a line to the other side with its amount; credit tells the side it is on now.
        /// </summary>
        public void SwitchTransactionItem(FiTransactionItem item, bool credit)
        {
            if (item == null)
                return;
            if (credit)
            {
                Model.CreditTransactionItems.Remove(item);
                item.FiAccountAmountDebit = item.FiAccountAmountCredit;
                item.FiAccountAmountCredit = 0;
                item.IsCredit = false;
                Model.DebitTransactionItems.Add(item);
            }
            else
            {
                Model.DebitTransactionItems.Remove(item);
                item.FiAccountAmountCredit = item.FiAccountAmountDebit;
                item.FiAccountAmountDebit = 0;
                item.IsCredit = true;
                Model.CreditTransactionItems.Add(item);
            }
            RefreshView();
        }

        /// <summary>
        /// Removes the line; a stored line is deleted on the next save.
        /// </summary>
        private void DeleteTransactionItem(FiTransactionItem item, ObservableCollection<FiTransactionItem> side)
        {
            if (item == null)
                return;
            side.Remove(item);
            if (item.FiTransactionItemID > 0)
                Model.DeletedTransactionItems.Add(item);
            RefreshView();
        }

        #endregion

        #region Cheques

        private ObservableCollection<BusinessEntities.FiCheque> LoadCheques()
        {
            var cheques = new ObservableCollection<BusinessEntities.FiCheque>();
            foreach (FiTransactionItem item in Model.DebitTransactionItems.Concat(Model.CreditTransactionItems))
            {
                BusinessEntities.FiCheque cheque = chequeService.RetrieveChequeByTransactionItemID(item.FiTransactionItemID);
                if (cheque != null && !cheques.Any(c => c.FiChequeID == cheque.FiChequeID))
                    cheques.Add(cheque);
            }
            return cheques;
        }

        /// <summary>
        /// Opens the cheque editor: for the cheque with the ID given, or for a new cheque.
        /// </summary>
        private void OnAddChequeExecute(object fiChequeID)
        {
            try
            {
                BusinessEntities.FiCheque cheque = null;
                if (fiChequeID is int)
                    cheque = FiCheques.FirstOrDefault(c => c.FiChequeID == (int)fiChequeID);
                if (cheque == null)
                    cheque = new BusinessEntities.FiCheque { FiscalYearID = Model.FiscalYearID, ValueDate = DateTime.Today };
                IFiChequeEditDetailsView dialog = container.Resolve<IFiChequeEditDetailsView>();
                var chequeModel = new FiChequeEditDetailsPresentationModel(dialog, cheque, this, container, regionManager);
                dialog.FlowDirection = P2Translator.Culture.TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
                dialog.ShowDialog();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Picks a stored or not yet stored cheque of the transaction's fiscal year and lists it.
        /// </summary>
        private void OnFindChequeExecute(object source)
        {
            try
            {
                List<BusinessEntities.FiCheque> cheques = chequeService.RetrieveCheques().Concat(BusinessEntities.FiCheque.TemporaryStorage).ToList();
                IFiChequeFindView dialog = container.Resolve<IFiChequeFindView>();
                var findModel = new FiTransactionFindFiChequePresentationModel(dialog, container, regionManager, cheques, Model.FiscalYearID);
                dialog.FlowDirection = P2Translator.Culture.TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
                if (dialog.ShowDialog() == true && findModel.ChequeID != -1 && !FiCheques.Any(c => c.FiChequeID == findModel.ChequeID))
                    FiCheques.Add(cheques.First(c => c.FiChequeID == findModel.ChequeID));
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        #endregion

        /// <summary>
        /// Reads the rights again and tells the view that the transaction may have changed.
        /// </summary>
        public void RefreshView()
        {
            ControlRights = Model.GetControls(Properties.Settings.Default.ModuleName, "FiTransactionsDetailsView");
            Model.OnAllPropertiesChanged();
            OnPropertyChanged(string.Empty);
            OnPropertyChanged("MessageStack");
            foreach (DelegateCommand<object> command in new[] { SaveCommand, CloseCommand, AddDebitCommand, AddCreditCommand, DeleteDebitCommand, DeleteCreditCommand, AddChequeCommand, FindChequeCommand })
                command.RaiseCanExecuteChanged();
        }

        #region INotifyPropertyChanged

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
