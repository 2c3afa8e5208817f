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
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.DAL;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.Properties;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.BusinessEntities
{
    /// <summary>
    /// One payroll payment to an employee with its items. An HRPayrollHeaderID below zero marks
    /// a header not yet stored; its items are stored together with it.
    /// </summary>
    public class HRPayrollHeader : BizObject, INotifyPropertyChanged
    {
        #region Class Attributes
        private int _hrPayrollHeaderID = -1;
        private int _fiscalYearID = -1;
        private int _employeeID = -1;
        private DateTime? _paymentDate = DateTime.Today;
        private string _paymentNo = string.Empty;
        private string _paymentDescription = string.Empty;
        private decimal _totalAmount = 0;
        private string _note = string.Empty;
        private ObservableCollection<HRPayrollItem> _items = new ObservableCollection<HRPayrollItem>();
        #endregion

        #region Constructors
        public HRPayrollHeader()
        {
            Modified = false;
        }

        /// <summary>
        /// Loads the header and its items at once; a negative key gives a blank header.
        /// </summary>
        public HRPayrollHeader(int keyHRPayrollHeaderID)
        {
            _hrPayrollHeaderID = keyHRPayrollHeaderID;
            FillMyObject();
            Modified = false;
        }

        public HRPayrollHeader(DAL.HRPayrollHeader header)
        {
            Load(header);
        }
        #endregion

        #region Properties
        public int HRPayrollHeaderID
        {
            get { return _hrPayrollHeaderID; }
            protected set { _hrPayrollHeaderID = value; }
        }

        public int FiscalYearID
        {
            get { return _fiscalYearID; }
            set
            {
                if (value != _fiscalYearID)
                {
                    _fiscalYearID = value;
                    Modified = true;
                }
            }
        }

        public int EmployeeID
        {
            get { return _employeeID; }
            set
            {
                if (value != _employeeID)
                {
                    _employeeID = value;
                    Modified = true;
                }
            }
        }

        public DateTime? PaymentDate
        {
            get { return _paymentDate; }
            set
            {
                if (value != _paymentDate)
                {
                    _paymentDate = value;
                    Modified = true;
                }
            }
        }

        public string PaymentNo
        {
            get { return _paymentNo; }
            set
            {
                if (value != _paymentNo)
                {
                    _paymentNo = value;
                    Modified = true;
                }
            }
        }

        public string PaymentDescription
        {
            get { return _paymentDescription; }
            set
            {
                if (value != _paymentDescription)
                {
                    _paymentDescription = value;
                    Modified = true;
                }
            }
        }

        public decimal TotalAmount
        {
            get { return _totalAmount; }
            set
            {
                if (value != _totalAmount)
                {
                    _totalAmount = value;
                    Modified = true;
                }
            }
        }

        public string Note
        {
            get { return _note; }
            set
            {
                if (value != _note)
                {
                    _note = value;
                    Modified = true;
                }
            }
        }

        public ObservableCollection<HRPayrollItem> PayrollItems
        {
            get { return _items; }
        }

        public HREmployee Employee
        {
            get { return HREmployee.GetItem(EmployeeID); }
        }

        public FiFiscalYear FiscalYear
        {
            get { return FiFiscalYear.GetItem(FiscalYearID); }
        }

        /// <summary>
        /// The sum of the items' amounts, which becomes TotalAmount when the items change.
        /// </summary>
        public decimal ItemsTotal
        {
            get { return _items.Sum(i => i.PaymentAmount); }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Copies a data row in; a null row blanks the header with the initial status. The
        /// items are read separately by FillMyObject.
        /// </summary>
        public void Load(DAL.HRPayrollHeader header)
        {
            if (header != null)
            {
                HRPayrollHeaderID = header.HRPayrollHeaderID;
                FiscalYearID = header.FiscalYearID;
                EmployeeID = header.EmployeeID;
                PaymentDate = header.PaymentDate;
                PaymentNo = header.PaymentNo;
                PaymentDescription = header.PaymentDescription;
                TotalAmount = header.TotalAmount ?? 0;
                Note = header.Note;
                StatusID = header.StatusID ?? WorkflowStatus.GetInitialStatus(EntityName).StatusID;
                CreatedBy = header.CreatedBy;
                CreatedOn = header.CreatedOn;
                EditedBy = header.EditedBy;
                EditedOn = header.EditedOn;
                Timestamp = header.TStamp;
            }
            else
            {
                HRPayrollHeaderID = -1;
                FiscalYearID = -1;
                EmployeeID = -1;
                PaymentDate = DateTime.Today;
                PaymentNo = string.Empty;
                PaymentDescription = string.Empty;
                TotalAmount = 0;
                Note = string.Empty;
                CreatedBy = string.Empty;
                EditedBy = string.Empty;
                StatusID = WorkflowStatus.GetInitialStatus(EntityName).StatusID;
                _items.Clear();
            }
            Modified = false;
        }

        /// <summary>
        /// Reads the header row and its items; a negative key blanks the header. Errors are
        /// logged and reported as red rather than thrown.
        /// </summary>
        public P2TransactionMessage FillMyObject()
        {
            var transMessage = new P2TransactionMessage();
            if (_hrPayrollHeaderID < 0)
            {
                Load((DAL.HRPayrollHeader)null);
                return transMessage;
            }
            try
            {
                var entityConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
                using (var db = new HRPayrollDataContext(entityConnectionString))
                {
                    foreach (var header in db.HRPayrollHeader.Where(h => h.HRPayrollHeaderID == _hrPayrollHeaderID))
                        Load(header);
                }
                _items.Clear();
                var items = HRPayrollItem.GetPayrollItemsForHeader(this, null);
                if (items != null)
                    foreach (var item in items)
                        _items.Add(item);
                Modified = false;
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
        /// Validates header and items, then stores the header and every new or changed item in
        /// one transaction. A stored header is updated only while its TStamp still equals the one
        /// read at load time. Afterwards header and items are read again.
        /// </summary>
        public P2MessageStack InsertAndUpdate(P2MessageStack MessageStack)
        {
            MessageStack.AddRange(Validator.Validate(this));
            foreach (var item in _items)
                MessageStack.AddRange(item.Validator.Validate(item));
            try
            {
                var status = MessageStack.StatusMessage.MessageStatus;
                if (status < P2ValidationStatus.Yellow ||
                    (status == P2ValidationStatus.Yellow && P2Validator.YellowErrorDialog.AskSave(MessageStack)))
                {
                    MessageStack.Clear();
                    if (string.IsNullOrEmpty(CreatedBy))
                        CreatedBy = User.Current.UserID;
                    EditedBy = User.Current.UserID;
                    var entityConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
                    using (var db = new HRPayrollDataContext(entityConnectionString))
                    {
                        using (var tran = new TransactionScope())
                        {
                            DAL.HRPayrollHeader row;
                            bool isNew = HRPayrollHeaderID < 0;
                            if (isNew)
                            {
                                row = new DAL.HRPayrollHeader { CreatedBy = CreatedBy, CreatedOn = DateTime.Now };
                                db.AddToHRPayrollHeader(row);
                            }
                            else
                            {
                                row = db.HRPayrollHeader.First(h => h.HRPayrollHeaderID == HRPayrollHeaderID);
                                if (row.TStamp != Timestamp)
                                    MessageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("TMsg_PaymentNotUpdated")));
                            }
                            if (MessageStack.StatusMessage.MessageStatus != P2ValidationStatus.Red)
                            {
                                row.FiscalYearID = FiscalYearID;
                                row.EmployeeID = EmployeeID;
                                row.PaymentDate = PaymentDate;
                                row.PaymentNo = PaymentNo;
                                row.PaymentDescription = PaymentDescription;
                                row.TotalAmount = TotalAmount;
                                row.Note = Note;
                                row.StatusID = StatusID;
                                row.EditedBy = EditedBy;
                                row.EditedOn = DateTime.Now;
                                // The header is written first, so a new one has its key for the items.
                                db.SaveChanges();
                                if (!isNew)
                                    SaveChangeLog(HRPayrollHeaderID);
                                HRPayrollHeaderID = row.HRPayrollHeaderID;

                                foreach (var item in _items.Where(i => i.Modified || i.HRPayrollItemID < 0))
                                {
                                    item.HRPayrollHeaderID = HRPayrollHeaderID;
                                    item.FiscalYearID = FiscalYearID;
                                    MessageStack.AddRange(item.InsertAndUpdate(db));
                                }
                                if (MessageStack.StatusMessage.MessageStatus != P2ValidationStatus.Red)
                                {
                                    db.SaveChanges();
                                    tran.Complete();
                                    MessageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource(isNew ? "TMsg_HRPayrollAdded" : "TMsg_HRPayrollUpdated")));
                                }
                                else if (isNew)
                                {
                                    // Rolled back: the header is new again.
                                    HRPayrollHeaderID = -1;
                                }
                            }
                        }
                    }
                    if (MessageStack.StatusMessage.MessageStatus != P2ValidationStatus.Red)
                        FillMyObject();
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

        private void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Raises PropertyChanged for every bound property, e.g. after a reload.
        /// </summary>
        public void OnAllPropertiesChanged()
        {
            OnPropertyChanged("HRPayrollHeaderID");
            OnPropertyChanged("FiscalYearID");
            OnPropertyChanged("EmployeeID");
            OnPropertyChanged("Employee");
            OnPropertyChanged("FiscalYear");
            OnPropertyChanged("PaymentDate");
            OnPropertyChanged("PaymentNo");
            OnPropertyChanged("PaymentDescription");
            OnPropertyChanged("TotalAmount");
            OnPropertyChanged("Note");
            OnPropertyChanged("StatusName");
            OnPropertyChanged("StatusID");
        }
        #endregion

        #region Validator
        public override P2Validator Validator
        {
            get
            {
                if (_validator == null)
                    _validator = new P2Validator(Settings.Default.ModuleName, EntityName, "HRPayrollHeaderID", this);
                return _validator;
            }
        }
        #endregion
    }
}
