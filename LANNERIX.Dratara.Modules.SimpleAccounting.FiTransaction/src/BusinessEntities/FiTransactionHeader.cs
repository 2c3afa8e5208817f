using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Transactions;
using LANNERIX.Dratara.Framework.BOLBase;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Framework.Security;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.DAL;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities
{
    /// <summary>
    /// A transaction (booking document) with its debit and credit lines. A new transaction has the
    /// ID -1 and the status Entered; Save writes the header and all its lines in one transaction.
    /// </summary>
    public class FiTransactionHeader : BizObject, INotifyPropertyChanged, IDataErrorInfo
    {
        private int _fiTransactionHeaderID = -1;
        private string _documentNo = string.Empty;
        private DateTime? _documentDate;
        private string _bookingDescription = string.Empty;
        private int? _bookingID;
        private DateTime? _bookingDate;
        private int _fiscalYearID = -1;
        private string _note;
        private decimal _totalAmount;

        public FiTransactionHeader()
        {
            StatusID = (int)GeneralEnums.ReservedDocumentStatus.Entered;
            DebitTransactionItems = new ObservableCollection<FiTransactionItem>();
            CreditTransactionItems = new ObservableCollection<FiTransactionItem>();
            DeletedTransactionItems = new List<FiTransactionItem>();
        }

        public FiTransactionHeader(DAL.FiTransactionHeader header)
            : this()
        {
            Load(header);
        }

        #region Properties

        public int FiTransactionHeaderID
        {
            get { return _fiTransactionHeaderID; }
            set { _fiTransactionHeaderID = value; }
        }

        public string DocumentNo
        {
            get { return _documentNo; }
            set { if (_documentNo != value) { _documentNo = value; Modified = true; } }
        }

        public DateTime? DocumentDate
        {
            get { return _documentDate; }
            set { if (_documentDate != value) { _documentDate = value; Modified = true; } }
        }

        public string BookingDescription
        {
            get { return _bookingDescription; }
            set { if (_bookingDescription != value) { _bookingDescription = value; Modified = true; } }
        }

        /// <summary>
        /// Booking texts are entered in one language only.
        /// </summary>
        public string BookingDescriptionCur
        {
            get { return BookingDescription; }
        }

        public int? BookingID
        {
            get { return _bookingID; }
            set { if (_bookingID != value) { _bookingID = value; Modified = true; } }
        }

        /// <summary>
        /// The booking number shown to the user (the stored BookingID).
        /// </summary>
        public int? FiBookingID
        {
            get { return BookingID; }
        }

        public DateTime? BookingDate
        {
            get { return _bookingDate; }
            set { if (_bookingDate != value) { _bookingDate = value; Modified = true; } }
        }

        public int FiscalYearID
        {
            get { return _fiscalYearID; }
            set { if (_fiscalYearID != value) { _fiscalYearID = value; Modified = true; } }
        }

        public string Note
        {
            get { return _note; }
            set { if (_note != value) { _note = value; Modified = true; } }
        }

        public decimal TotalAmount
        {
            get { return _totalAmount; }
            set { if (_totalAmount != value) { _totalAmount = value; Modified = true; } }
        }

        public ObservableCollection<FiTransactionItem> DebitTransactionItems { get; private set; }

        public ObservableCollection<FiTransactionItem> CreditTransactionItems { get; private set; }

        /// <summary>
        /// Stored lines removed from the transaction; Save deletes them.
        /// </summary>
        public List<FiTransactionItem> DeletedTransactionItems { get; private set; }

        public decimal DebitTotal
        {
            get { return DebitTransactionItems.Sum(i => i.FiAccountAmountDebit); }
        }

        public decimal CreditTotal
        {
            get { return CreditTransactionItems.Sum(i => i.FiAccountAmountCredit); }
        }

        /// <summary>
        /// True when the header or a line was changed, added or removed since the last load.
        /// </summary>
        public bool IsModifiedWithItems
        {
            get
            {
                return Modified || DeletedTransactionItems.Count > 0
                    || DebitTransactionItems.Concat(CreditTransactionItems).Any(i => i.Modified || i.FiTransactionItemID < 0);
            }
        }

        #endregion

        #region Load and save

        public void Load(DAL.FiTransactionHeader header)
        {
            _fiTransactionHeaderID = header.FiTransactionHeaderID;
            DocumentNo = header.DocumentNo ?? string.Empty;
            DocumentDate = header.DocumentDate;
            BookingDescription = header.BookingDescription ?? string.Empty;
            BookingID = header.BookingID;
            BookingDate = header.BookingDate;
            FiscalYearID = header.FiscalYearID;
            Note = header.Note;
            TotalAmount = header.TotalAmount.GetValueOrDefault();
            StatusID = header.StatusID.GetValueOrDefault(-1);
            CreatedBy = header.CreatedBy;
            CreatedOn = header.CreatedOn;
            EditedBy = header.EditedBy;
            EditedOn = header.EditedOn;
            Timestamp = header.TStamp;
            Modified = false;
        }

        /// <summary>
        /// Rereads the header and its lines; a new transaction only gets empty line lists.
        /// </summary>
        public void FillMyObject()
        {
            try
            {
                DeletedTransactionItems.Clear();
                if (FiTransactionHeaderID < 0)
                {
                    DebitTransactionItems.Clear();
                    CreditTransactionItems.Clear();
                    return;
                }
                string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                using (var db = new FiTransactionDataModelDataContext(connectionString))
                {
                    foreach (DAL.FiTransactionHeader row in db.FiTransactionHeader.Where(th => th.FiTransactionHeaderID == _fiTransactionHeaderID))
                        Load(row);
                }
                DebitTransactionItems = FiTransactionItem.GetTransactionItemsForHeader(this, false, null) ?? new ObservableCollection<FiTransactionItem>();
                CreditTransactionItems = FiTransactionItem.GetTransactionItemsForHeader(this, true, null) ?? new ObservableCollection<FiTransactionItem>();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, this);
            }
        }

        /// <summary>
        /// Validates the header, then writes it and every line (new lines get the header's ID and
        /// fiscal year), deletes removed lines, and reloads. A red message stops the whole write.
        /// </summary>
        public P2MessageStack InsertAndUpdate(P2MessageStack messageStack)
        {
            messageStack.AddRange(Validator.Validate(this));
            if (messageStack.StatusMessage.MessageStatus >= P2ValidationStatus.Red)
                return messageStack;
            if (messageStack.StatusMessage.MessageStatus == P2ValidationStatus.Yellow && !P2Validator.YellowErrorDialog.AskSave(messageStack))
                return messageStack;
            messageStack.Clear();
            try
            {
                string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                using (var db = new FiTransactionDataModelDataContext(connectionString))
                using (var tran = new TransactionScope())
                {
                    DAL.FiTransactionHeader row;
                    if (FiTransactionHeaderID < 0)
                    {
                        row = new DAL.FiTransactionHeader { CreatedBy = User.Current.UserID, CreatedOn = DateTime.Now };
                        db.AddToFiTransactionHeader(row);
                    }
                    else
                    {
                        row = db.FiTransactionHeader.First(th => th.FiTransactionHeaderID == FiTransactionHeaderID);
                        if (row.TStamp != Timestamp)
                        {
                            messageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("TMsg_DocumentNotUpdated")));
                            return messageStack;
                        }
                    }
                    row.DocumentNo = DocumentNo;
                    row.DocumentDate = DocumentDate;
                    row.BookingDescription = BookingDescription;
                    row.BookingID = BookingID;
                    row.BookingDate = BookingDate;
                    row.FiscalYearID = FiscalYearID;
                    row.Note = Note;
                    row.TotalAmount = DebitTotal;
                    row.StatusID = StatusID;
                    row.EditedBy = User.Current.UserID;
                    row.EditedOn = DateTime.Now;
                    db.SaveChanges();

                    foreach (FiTransactionItem item in DeletedTransactionItems)
                        item.Delete(db);
                    foreach (FiTransactionItem item in DebitTransactionItems.Concat(CreditTransactionItems))
                    {
                        item.FiTransactionHeaderID = row.FiTransactionHeaderID;
                        item.FiscalYearID = FiscalYearID;
                        messageStack.AddRange(item.InsertAndUpdate(db));
                    }
                    if (messageStack.StatusMessage.MessageStatus >= P2ValidationStatus.Red)
                        return messageStack;
                    db.SaveChanges();
                    tran.Complete();
                    if (FiTransactionHeaderID >= 0)
                        SaveChangeLog(FiTransactionHeaderID);
                    _fiTransactionHeaderID = row.FiTransactionHeaderID;
                    messageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_DocumentSaved")));
                }
                FillMyObject();
                Modified = false;
            }
            catch (Exception ex)
            {
                messageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("Error_Error")));
                P2ExceptionHandler.LogException(ex, this);
            }
            return messageStack;
        }

        /// <summary>
        /// A copy of the header fields (not the lines), to compare with after an edit.
        /// </summary>
        public FiTransactionHeader GetCopy()
        {
            var copy = new FiTransactionHeader
            {
                _fiTransactionHeaderID = FiTransactionHeaderID,
                _documentNo = DocumentNo,
                _documentDate = DocumentDate,
                _bookingDescription = BookingDescription,
                _bookingID = BookingID,
                _bookingDate = BookingDate,
                _fiscalYearID = FiscalYearID,
                _note = Note,
                _totalAmount = TotalAmount,
                StatusID = StatusID,
                Timestamp = Timestamp
            };
            return copy;
        }

        #endregion

        #region INotifyPropertyChanged and IDataErrorInfo

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Tells the bindings that every field, line list and total may have changed.
        /// </summary>
        public void OnAllPropertiesChanged()
        {
            OnPropertyChanged(string.Empty);
        }

        public string Error
        {
            get { return null; }
        }

        /// <summary>
        /// The first broken rule of the field, for ValidatesOnDataErrors.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                P2MessageStack messages = Validator.ValidateProperty(this, columnName);
                return messages.Count == 0 ? null : messages[0].MessageText;
            }
        }

        #endregion

        #region Validation

        public override P2Validator Validator
        {
            get
            {
                if (_validator == null)
                    _validator = new P2Validator(Properties.Settings.Default.ModuleName, EntityName, "FiTransactionHeaderID", this);
                return _validator;
            }
        }

        #endregion
    }
}
