using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Regions;
using Unity;
using FiFiscalYear = LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities.FiFiscalYear;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
    /// <summary>
    /// Presentation model of the cheque editor of a transaction. There is no code that stores a
    /// cheque: Save keeps the cheque with the transaction window (a new one in the cheques'
    /// temporary storage, with an ID below -1).
    /// </summary>
    public class FiChequeEditDetailsPresentationModel : INotifyPropertyChanged
    {
        private readonly FiTransactionsDetailsPresentationModel transaction;
        private readonly IUnityContainer container;
        private readonly IRegionManager regionManager;
        private P2MessageStack myMessageStack = new P2MessageStack();
        private bool modified;
        private decimal? chequeNo, amount;
        private string bank, myBank, note;
        private DateTime? valueDate;
        private int? currencyID;
        private int fiscalYearID;

        public FiChequeEditDetailsPresentationModel(IFiChequeEditDetailsView view, BusinessEntities.FiCheque cheque,
            FiTransactionsDetailsPresentationModel transaction, IUnityContainer container, IRegionManager regionManager)
        {
            View = view;
            Cheque = cheque;
            this.transaction = transaction;
            this.container = container;
            this.regionManager = regionManager;
            chequeNo = cheque.ChequeNo;
            amount = cheque.Amount;
            bank = cheque.Bank;
            myBank = cheque.MyBank;
            note = cheque.Note;
            valueDate = cheque.ValueDate;
            currencyID = cheque.CurrencyID;
            fiscalYearID = cheque.FiscalYearID;

            Currencies = Currency.GetList();
            FiscalYears = transaction.Service.RetrieveFiFiscalYears(null);
            List<int> itemIDs = transaction.Model.DebitTransactionItems.Concat(transaction.Model.CreditTransactionItems)
                .Where(i => i.FiTransactionItemID > 0).Select(i => i.FiTransactionItemID).ToList();
            if (ChequeID > 0)
            {
                // The lines of the transaction, ticked where they belong to this cheque.
                FiChequeDebitTransactionItems = new FiTransactionItem().GetTransactionItemsForHeaderusingCheque(itemIDs, false, ChequeID);
                FiChequeCreditTransactionItems = new FiTransactionItem().GetTransactionItemsForHeaderusingCheque(itemIDs, true, ChequeID);
            }
            FiChequeDebitTransactionItems = FiChequeDebitTransactionItems ?? transaction.Model.DebitTransactionItems;
            FiChequeCreditTransactionItems = FiChequeCreditTransactionItems ?? transaction.Model.CreditTransactionItems;

            FiChequeSaveCommand = new DelegateCommand<object>(o => { View.UpdateFocusedControl(); Save(); }, o => !transaction.IsReadOnly);
            FiChequeCloseCommand = new DelegateCommand<object>(o => { View.UpdateFocusedControl(); if (Save()) View.Close(); }, o => !transaction.IsReadOnly);
            View.Model = this;
        }

        public IFiChequeEditDetailsView View { get; set; }
        public BusinessEntities.FiCheque Cheque { get; private set; }

        public int ChequeID { get { return Cheque.FiChequeID; } }

        public decimal? ChequeNo { get { return chequeNo; } set { chequeNo = value; Changed("ChequeNo"); } }
        public decimal? Amount { get { return amount; } set { amount = value; Changed("Amount"); } }
        public string Bank { get { return bank; } set { bank = value; Changed("Bank"); } }
        public string MyBank { get { return myBank; } set { myBank = value; Changed("MyBank"); } }
        public string Note { get { return note; } set { note = value; Changed("Note"); } }
        public DateTime? ValueDate { get { return valueDate; } set { valueDate = value; Changed("ValueDate"); } }
        public int? CurrencyID { get { return currencyID; } set { currencyID = value; Changed("CurrencyID"); } }
        public int FiscalYearID { get { return fiscalYearID; } set { fiscalYearID = value; Changed("FiscalYearID"); } }

        public List<Currency> Currencies { get; set; }
        public List<FiFiscalYear> FiscalYears { get; set; }
        public ObservableCollection<FiTransactionItem> FiChequeDebitTransactionItems { get; set; }
        public ObservableCollection<FiTransactionItem> FiChequeCreditTransactionItems { get; set; }

        public bool ModelIsModified { get { return modified; } }

        public P2MessageStack MessageStack
        {
            get { return myMessageStack; }
            set { myMessageStack = value; OnPropertyChanged("MessageStack"); }
        }

        public DelegateCommand<object> FiChequeSaveCommand { get; set; }
        public DelegateCommand<object> FiChequeCloseCommand { get; set; }

        /// <summary>
        /// Takes the entries into the cheque and lists it with the transaction.
        /// </summary>
        public bool Save()
        {
            MessageStack.Clear();
            Cheque.ChequeNo = ChequeNo;
            Cheque.Amount = Amount;
            Cheque.Bank = Bank;
            Cheque.MyBank = MyBank;
            Cheque.Note = Note;
            Cheque.ValueDate = ValueDate;
            Cheque.CurrencyID = CurrencyID;
            Cheque.FiscalYearID = FiscalYearID;
            if (Cheque.FiChequeID == -1)
            {
                Cheque.FiChequeID = Math.Min(-1, BusinessEntities.FiCheque.TemporaryStorage.Select(c => c.FiChequeID).DefaultIfEmpty(-1).Min()) - 1;
                BusinessEntities.FiCheque.TemporaryStorage.Add(Cheque);
            }
            if (!transaction.FiCheques.Contains(Cheque))
                transaction.FiCheques.Add(Cheque);
            modified = false;
            MessageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource("fiChequeKept")));
            OnPropertyChanged("MessageStack");
            return true;
        }

        private void Changed(string propertyName)
        {
            modified = true;
            OnPropertyChanged(propertyName);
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
