using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Transactions;
using LANNERIX.Dratara.Framework.BOLBase;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using LANNERIX.Dratara.Framework.Security;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.DAL;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.Properties;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.BusinessEntities
{
    /// <summary>
    /// Business object for one supplier invoice with its items (PayrollItems). A header ID below
    /// zero marks an invoice not yet stored. Modified tracks unsaved edits, also of the item list.
    /// </summary>
    public class SCSupplierInvoiceHeader : BizObject, INotifyPropertyChanged
    {
        #region Private Members
        private int _scSupplierInvoiceHeaderID = -1;
        private int _fiscalYearID = -1;
        private string _supplierInvoiceNo = String.Empty;
        private string _documentNo = String.Empty;
        private DateTime? _bookingDate;
        private DateTime? _supplierReceiptDate;
        private int? _supplierID;
        private string _supplierNameCur = String.Empty;
        private string _note = String.Empty;
        private ObservableCollection<SCSupplierInvoiceItem> _payrollItems;
        #endregion

        #region Constructors

        public SCSupplierInvoiceHeader()
        {
            SetItems(new ObservableCollection<SCSupplierInvoiceItem>());
        }

        /// <summary>
        /// Loads the invoice with this key; a negative key gives a blank invoice of the fiscal year.
        /// </summary>
        public SCSupplierInvoiceHeader(int keySCSupplierInvoiceHeaderID, int fiscalYearID)
            : this()
        {
            _scSupplierInvoiceHeaderID = keySCSupplierInvoiceHeaderID;
            _fiscalYearID = fiscalYearID;
            FillMyObject();
        }

        /// <summary>
        /// A list row; its items are read when the invoice is opened.
        /// </summary>
        public SCSupplierInvoiceHeader(DAL.SCSupplierInvoiceHeader header)
            : this()
        {
            Load(header);
        }

        #endregion

        #region Public Properties

        public int SCSupplierInvoiceHeaderID
        {
            get { return _scSupplierInvoiceHeaderID; }
        }

        public int FiscalYearID
        {
            get { return _fiscalYearID; }
            set { if (_fiscalYearID != value) { _fiscalYearID = value; OnPropertyChanged("FiscalYearID"); OnPropertyChanged("FiscalYear"); } }
        }

        /// <summary>
        /// Null when the fiscal year is unknown or the cache could not load.
        /// </summary>
        public FiFiscalYear FiscalYear
        {
            get { return FiFiscalYear.GetItem(FiscalYearID); }
        }

        public string SupplierInvoiceNo
        {
            get { return _supplierInvoiceNo; }
            set { if (_supplierInvoiceNo != value) { _supplierInvoiceNo = value; OnPropertyChanged("SupplierInvoiceNo"); } }
        }

        public string DocumentNo
        {
            get { return _documentNo; }
            set { if (_documentNo != value) { _documentNo = value; OnPropertyChanged("DocumentNo"); } }
        }

        public DateTime? BookingDate
        {
            get { return _bookingDate; }
            set { if (_bookingDate != value) { _bookingDate = value; OnPropertyChanged("BookingDate"); } }
        }

        public DateTime? SupplierReceiptDate
        {
            get { return _supplierReceiptDate; }
            set { if (_supplierReceiptDate != value) { _supplierReceiptDate = value; OnPropertyChanged("SupplierReceiptDate"); } }
        }

        /// <summary>
        /// The supplier's OrganisationID (CROrganisation).
        /// </summary>
        public int? SupplierID
        {
            get { return _supplierID; }
            set { if (_supplierID != value) { _supplierID = value; OnPropertyChanged("SupplierID"); } }
        }

        public string SupplierNameCur
        {
            get { return _supplierNameCur; }
            set { if (_supplierNameCur != value) { _supplierNameCur = value; OnPropertyChanged("SupplierNameCur"); } }
        }

        public string Note
        {
            get { return _note; }
            set { if (_note != value) { _note = value; OnPropertyChanged("Note"); } }
        }

        /// <summary>
        /// The invoice items; adding or removing one marks the invoice as modified.
        /// </summary>
        public ObservableCollection<SCSupplierInvoiceItem> PayrollItems
        {
            get { return _payrollItems; }
        }

        #endregion

        #region Load

        private void SetItems(ObservableCollection<SCSupplierInvoiceItem> items)
        {
            _payrollItems = items;
            _payrollItems.CollectionChanged += delegate { Modified = true; };
        }

        /// <summary>
        /// Copies a stored header into the fields (not the setters, so Modified stays as it is); a
        /// null row blanks the invoice and gives it the initial workflow status.
        /// </summary>
        internal void Load(DAL.SCSupplierInvoiceHeader header)
        {
            if (header != null)
            {
                _scSupplierInvoiceHeaderID = header.SCSupplierInvoiceHeaderID;
                _fiscalYearID = header.FiscalYearID ?? -1;
                _supplierInvoiceNo = header.SupplierInvoiceNo;
                _documentNo = header.DocumentNo;
                _bookingDate = header.BookingDate;
                _supplierReceiptDate = header.SupplierReceiptDate;
                _supplierID = header.SupplierID;
                CROrganisation supplier = header.SupplierID.HasValue ? CROrganisation.GetItem(header.SupplierID.Value) : null;
                _supplierNameCur = supplier != null ? supplier.OrganisationNameCur : String.Empty;
                _note = header.Note;
                StatusID = header.StatusID ?? WorkflowStatus.GetInitialStatus(EntityName).StatusID;
                CreatedBy = header.CreatedBy;
                CreatedOn = header.CreatedOn;
                EditedBy = header.EditedBy;
                EditedOn = header.EditedOn;
                Timestamp = header.TStamp;
            }
            else
            {
                _scSupplierInvoiceHeaderID = -1;
                _supplierInvoiceNo = String.Empty;
                _documentNo = String.Empty;
                _bookingDate = null;
                _supplierReceiptDate = null;
                _supplierID = null;
                _supplierNameCur = String.Empty;
                _note = String.Empty;
                StatusID = WorkflowStatus.GetInitialStatus(EntityName).StatusID;
                CreatedBy = String.Empty;
                EditedBy = String.Empty;
                Timestamp = null;
            }
        }

        /// <summary>
        /// Reads the header and its items for SCSupplierInvoiceHeaderID. A negative key blanks the
        /// invoice without a query. Errors are logged and reported as red rather than thrown.
        /// </summary>
        public P2TransactionMessage FillMyObject()
        {
            var transMessage = new P2TransactionMessage();
            if (_scSupplierInvoiceHeaderID < 0)
            {
                Load((DAL.SCSupplierInvoiceHeader)null);
                PayrollItems.Clear();
                _modified = false;
                return transMessage;
            }
            try
            {
                var entityConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
                using (var db = new SCSupplierInvoiceDataContext(entityConnectionString))
                {
                    Load(db.SCSupplierInvoiceHeader.FirstOrDefault(h => h.SCSupplierInvoiceHeaderID == _scSupplierInvoiceHeaderID));
                    var items = (from i in db.SCSupplierInvoiceItem
                                 where i.SCSupplierInvoiceHeaderID == _scSupplierInvoiceHeaderID
                                 orderby i.Position
                                 select i).ToList();
                    var loaded = new ObservableCollection<SCSupplierInvoiceItem>();
                    foreach (var item in items)
                    {
                        var product = db.SCProduct.FirstOrDefault(p => p.ProductID == item.ProductID);
                        loaded.Add(product == null
                            ? new SCSupplierInvoiceItem(item, String.Empty, String.Empty)
                            : new SCSupplierInvoiceItem(item, product.ProductCode, ProductNameCur(product)));
                    }
                    SetItems(loaded);
                }
                _modified = false;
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

        internal static string ProductNameCur(DAL.SCProduct product)
        {
            switch (P2Translator.CultureLanguageFU)
            {
                case "De":
                    return product.ProductNameDe;
                case "Ar":
                    return product.ProductNameAr;
                default:
                    return product.ProductNameEn;
            }
        }

        #endregion

        #region Save

        /// <summary>
        /// Validates, then saves the header and its items in one transaction (as SCProduct does):
        /// writing happens below Yellow, or on Yellow when the user confirms. Items removed from
        /// PayrollItems are deleted. An update applies only while the stored TStamp is the one read.
        /// </summary>
        public P2MessageStack InsertAndUpdate(P2MessageStack MessageStack)
        {
            MessageStack.AddRange(Validator.Validate(this));
            try
            {
                P2ValidationStatus status = MessageStack.StatusMessage.MessageStatus;
                if (status < P2ValidationStatus.Yellow ||
                    (status == P2ValidationStatus.Yellow && P2Validator.YellowErrorDialog.AskSave(MessageStack)))
                {
                    MessageStack.Clear();
                    var entityConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
                    using (var db = new SCSupplierInvoiceDataContext(entityConnectionString))
                    {
                        using (var tran = new TransactionScope())
                        {
                            // One connection for both SaveChanges calls of this transaction.
                            db.Connection.Open();
                            bool insert = _scSupplierInvoiceHeaderID < 0;
                            DAL.SCSupplierInvoiceHeader head;
                            if (insert)
                            {
                                head = new DAL.SCSupplierInvoiceHeader { CreatedBy = User.Current.UserID, CreatedOn = DateTime.Now };
                                db.AddToSCSupplierInvoiceHeader(head);
                            }
                            else
                            {
                                head = db.SCSupplierInvoiceHeader.First(h => h.SCSupplierInvoiceHeaderID == _scSupplierInvoiceHeaderID);
                                if ((System.Data.Linq.Binary)head.TStamp != Timestamp)
                                    MessageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("TMsg_SCSupplierInvoiceNotUpdated")));
                            }
                            if (MessageStack.StatusMessage.MessageStatus != P2ValidationStatus.Red)
                            {
                                head.FiscalYearID = FiscalYearID;
                                head.SupplierInvoiceNo = SupplierInvoiceNo;
                                head.DocumentNo = DocumentNo;
                                head.BookingDate = BookingDate;
                                head.SupplierReceiptDate = SupplierReceiptDate;
                                head.SupplierID = SupplierID;
                                head.Note = Note;
                                head.StatusID = StatusID;
                                head.EditedBy = User.Current.UserID;
                                head.EditedOn = DateTime.Now;
                                // The header's key is needed for new items.
                                db.SaveChanges();

                                SaveItems(db, head.SCSupplierInvoiceHeaderID);
                                db.SaveChanges();
                                tran.Complete();

                                _scSupplierInvoiceHeaderID = head.SCSupplierInvoiceHeaderID;
                                MessageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource(insert ? "TMsg_SCSupplierInvoiceAdded" : "TMsg_SCSupplierInvoiceUpdated")));
                            }
                        }
                    }
                    // Reloads, so Timestamp and the item keys match the stored rows.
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

        private void SaveItems(SCSupplierInvoiceDataContext db, int headerID)
        {
            foreach (var row in db.SCSupplierInvoiceItem.Where(i => i.SCSupplierInvoiceHeaderID == headerID).ToList())
            {
                SCSupplierInvoiceItem item = PayrollItems.FirstOrDefault(i => i.SCSupplierInvoiceItemID == row.SCSupplierInvoiceItemID);
                if (item == null)
                    db.DeleteObject(row);
                else
                    CopyItem(item, row);
            }
            foreach (SCSupplierInvoiceItem item in PayrollItems.Where(i => i.SCSupplierInvoiceItemID < 0))
            {
                var row = new DAL.SCSupplierInvoiceItem { SCSupplierInvoiceHeaderID = headerID, CreatedBy = User.Current.UserID, CreatedOn = DateTime.Now };
                CopyItem(item, row);
                db.AddToSCSupplierInvoiceItem(row);
            }
        }

        private static void CopyItem(SCSupplierInvoiceItem item, DAL.SCSupplierInvoiceItem row)
        {
            row.ProductID = item.ProductID;
            row.Position = item.Position;
            row.Quantity = item.Quantity;
            row.PricePerUnit = item.PricePerUnit;
            row.ServiceCharge = item.ServiceCharge;
            row.VATPercent = item.VATPercent;
            row.ExpiryDate = item.ExpiryDate;
            row.EditedBy = User.Current.UserID;
            row.EditedOn = DateTime.Now;
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raising a change notification also marks the invoice as modified.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            Modified = true;
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Refreshes every binding after a reload; the reload itself stays unmodified.
        /// </summary>
        public void OnAllPropertiesChanged()
        {
            bool modified = Modified;
            OnPropertyChanged("SCSupplierInvoiceHeaderID");
            OnPropertyChanged("FiscalYearID");
            OnPropertyChanged("FiscalYear");
            OnPropertyChanged("SupplierInvoiceNo");
            OnPropertyChanged("DocumentNo");
            OnPropertyChanged("BookingDate");
            OnPropertyChanged("SupplierReceiptDate");
            OnPropertyChanged("SupplierID");
            OnPropertyChanged("SupplierNameCur");
            OnPropertyChanged("Note");
            OnPropertyChanged("PayrollItems");
            OnPropertyChanged("StatusID");
            OnPropertyChanged("StatusName");
            _modified = modified;
        }

        #endregion

        public override P2Validator Validator
        {
            get
            {
                if (_validator == null)
                    _validator = new P2Validator(Settings.Default.ModuleName, EntityName, "SCSupplierInvoiceHeaderID", this);
                return _validator;
            }
        }
    }
}
