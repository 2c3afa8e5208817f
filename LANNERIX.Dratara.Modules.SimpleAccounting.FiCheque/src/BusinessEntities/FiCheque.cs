namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.BusinessEntities
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Transactions;
    using LANNERIX.Dratara.Framework.Helper;
    using LANNERIX.Dratara.Framework.Helper.Configuration;
    using LANNERIX.Dratara.Framework.Helper.Workflows;
    using LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.DAL;
    using LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.Properties;

    /// <summary>
    /// Business object for one cheque. A FiChequeID below zero marks a cheque not yet stored.
    /// </summary>
    public class FiCheque : LANNERIX.Dratara.Framework.BOLBase.BizObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Cheques of transaction items not yet saved (negative FiTransactionID), kept until the
        /// transaction is stored.
        /// </summary>
        public static List<FiCheque> TemporaryStorage = new List<FiCheque>();

        #region Class Attributes
        private int _fiChequeID = -1;
        private int _fiscalYearID = -1;
        private decimal? _chequeNo;
        private string _bank = String.Empty;
        private string _myBank = String.Empty;
        private DateTime? _valueDate;
        private decimal? _amount;
        private int? _currencyID;
        private int? _fiTransactionID;
        private string _note = String.Empty;
        #endregion

        #region Constructors
        public FiCheque()
        {
            Modified = false;
        }

        public FiCheque(DAL.FiCheque cheque)
        {
            this.Load(cheque);
        }
        #endregion

        #region Public Properties
        public int FiChequeID
        {
            get { return _fiChequeID; }
            protected set { _fiChequeID = value; }
        }

        public int FiscalYearID
        {
            get { return _fiscalYearID; }
            set { if (_fiscalYearID != value) { _fiscalYearID = value; Modified = true; } }
        }

        public decimal? ChequeNo
        {
            get { return _chequeNo; }
            set { if (_chequeNo != value) { _chequeNo = value; Modified = true; } }
        }

        public string Bank
        {
            get { return _bank; }
            set { if (_bank != value) { _bank = value; Modified = true; } }
        }

        public string MyBank
        {
            get { return _myBank; }
            set { if (_myBank != value) { _myBank = value; Modified = true; } }
        }

        public DateTime? ValueDate
        {
            get { return _valueDate; }
            set { if (_valueDate != value) { _valueDate = value; Modified = true; } }
        }

        public decimal? Amount
        {
            get { return _amount; }
            set { if (_amount != value) { _amount = value; Modified = true; } }
        }

        public int? CurrencyID
        {
            get { return _currencyID; }
            set { if (_currencyID != value) { _currencyID = value; Modified = true; } }
        }

        public int? FiTransactionID
        {
            get { return _fiTransactionID; }
            set { if (_fiTransactionID != value) { _fiTransactionID = value; Modified = true; } }
        }

        public string Note
        {
            get { return _note; }
            set { if (_note != value) { _note = value; Modified = true; } }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Copies a row in; the final reset makes it count as unchanged. A null row blanks the
        /// cheque and gives it the initial workflow status.
        /// </summary>
        public void Load(DAL.FiCheque cheque)
        {
            if (cheque != null)
            {
                this.FiChequeID = cheque.FiChequeID;
                this.FiscalYearID = cheque.FiscalYearID;
                this.ChequeNo = cheque.ChequeNo;
                this.Bank = cheque.Bank;
                this.MyBank = cheque.MyBank;
                this.ValueDate = cheque.ValueDate;
                this.Amount = cheque.Amount;
                this.CurrencyID = cheque.CurrencyID;
                this.FiTransactionID = cheque.FiTransactionID;
                this.Note = cheque.Note;
                this.StatusID = cheque.StatusID ?? WorkflowStatus.GetInitialStatus(EntityName).StatusID;
                this.CreatedBy = cheque.CreatedBy;
                this.CreatedOn = cheque.CreatedOn;
                this.EditedBy = cheque.EditedBy;
                this.EditedOn = cheque.EditedOn;
                this.Timestamp = cheque.TStamp;
            }
            else
            {
                this.FiChequeID = -1;
                this.ChequeNo = null;
                this.Bank = string.Empty;
                this.MyBank = string.Empty;
                this.ValueDate = null;
                this.Amount = null;
                this.CurrencyID = null;
                this.FiTransactionID = null;
                this.Note = string.Empty;
                this.StatusID = WorkflowStatus.GetInitialStatus(EntityName).StatusID;
            }
            Modified = false;
        }

        /// <summary>
        /// Reads the row for FiChequeID again; a cheque not yet stored is left as it is. Errors are
        /// logged and reported as red.
        /// </summary>
        public P2TransactionMessage FillMyObject()
        {
            var transMessage = new P2TransactionMessage();
            if (_fiChequeID < 0)
                return transMessage;
            try
            {
                using (var db = new FiChequeDataContext(ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources)))
                {
                    foreach (var cheque in db.FiCheque.Where(c => c.FiChequeID == _fiChequeID))
                        this.Load(cheque);
                }
                transMessage.TransactionStatus = "green";
                transMessage.MessageText = "TMsg_FillMyObjectSuceeded";
            }
            catch (Exception ex)
            {
                transMessage.TransactionStatus = "red";
                transMessage.MessageText = "Error_Error";
                transMessage.MessageFreeText = ex.Message;
                P2ExceptionHandler.LogException(ex, this);
            }
            MessageStack.Add(transMessage);
            return transMessage;
        }

        /// <summary>
        /// Validates, then inserts or updates in one transaction: on Green or Ok, or on Yellow when
        /// the user confirms. An update applies only while the stored TStamp is the one loaded.
        /// </summary>
        public P2MessageStack InsertAndUpdate(P2MessageStack MessageStack, bool checkDoublicate)
        {
            MessageStack.AddRange(Validator.Validate(this));
            try
            {
                if (MessageStack.StatusMessage.MessageStatus == P2ValidationStatus.Green ||
                    MessageStack.StatusMessage.MessageStatus == P2ValidationStatus.Ok ||
                    (MessageStack.StatusMessage.MessageStatus == P2ValidationStatus.Yellow && P2Validator.YellowErrorDialog.AskSave(MessageStack)))
                {
                    MessageStack.Clear();
                    using (var db = new FiChequeDataContext(ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources)))
                    {
                        using (var tran = new TransactionScope())
                        {
                            DAL.FiCheque cheque;
                            if (FiChequeID < 0)
                            {
                                cheque = new DAL.FiCheque { CreatedBy = this.CreatedBy, CreatedOn = DateTime.Now };
                                db.AddToFiCheque(cheque);
                            }
                            else
                            {
                                cheque = db.FiCheque.First(c => c.FiChequeID == FiChequeID);
                                if (cheque.TStamp != this.Timestamp)
                                    MessageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("TMsg_FiChequeNotUpdated")));
                            }
                            if (MessageStack.StatusMessage.MessageStatus != P2ValidationStatus.Red)
                            {
                                cheque.FiscalYearID = this.FiscalYearID;
                                cheque.ChequeNo = this.ChequeNo;
                                cheque.Bank = this.Bank;
                                cheque.MyBank = this.MyBank;
                                cheque.ValueDate = this.ValueDate;
                                cheque.Amount = this.Amount;
                                cheque.CurrencyID = this.CurrencyID;
                                cheque.FiTransactionID = this.FiTransactionID;
                                cheque.Note = this.Note;
                                cheque.StatusID = this.StatusID;
                                cheque.EditedBy = this.EditedBy;
                                cheque.EditedOn = DateTime.Now;
                                db.SaveChanges();
                                tran.Complete();
                                if (FiChequeID < 0)
                                {
                                    MessageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_FiChequeAdded")));
                                    FiChequeID = cheque.FiChequeID;
                                }
                                else
                                    MessageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_FiChequeUpdated")));
                            }
                        }
                    }
                    // Reloads so Timestamp and the fields match the stored row.
                    FillMyObject();
                    Modified = false;
                }
            }
            catch (Exception ex)
            {
                MessageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("Error_Error")));
                P2ExceptionHandler.LogException(ex, this);
            }
            return MessageStack;
        }
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Lets a list row redraw after the cheque was reloaded in place.
        /// </summary>
        public void OnAllPropertiesChanged()
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(string.Empty));
        }
        #endregion

        public override P2Validator Validator
        {
            get { return _validator ?? (_validator = new P2Validator(Settings.Default.ModuleName, EntityName, "FiChequeID", this)); }
        }
    }
}
