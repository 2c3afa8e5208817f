namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.BusinessEntities
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Transactions;
    using LANNERIX.Dratara.Framework.Helper;
    using LANNERIX.Dratara.Framework.Helper.Configuration;
    using LANNERIX.Dratara.Framework.Helper.Workflows;
    using LANNERIX.Dratara.Framework.Security;
    using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.DAL;
    using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.Properties;

    /// <summary>
    /// Business object for one payroll code row. A PayrollCodeID below zero marks a record not yet
    /// stored. Modified tracks unsaved edits and is reset at the end of every load.
    /// </summary>
    public class HRPayrollCode : LANNERIX.Dratara.Framework.BOLBase.BizObject, INotifyPropertyChanged
    {
        #region Class Attributes
        private int _payrollCodeID = -1;
        private string _payrollCodeNo = String.Empty;
        private string _payrollCodeNameEn = String.Empty;
        private string _payrollCodeNameDe = String.Empty;
        private string _payrollCodeNameAr = String.Empty;
        #endregion Class Attributes

        #region Constructors
        public HRPayrollCode()
        {
            Modified = false;
        }

        /// <summary>
        /// Loads the row with this key at once. A negative key yields a blank record without a
        /// database query.
        /// </summary>
        public HRPayrollCode(int keyPayrollCodeID)
        {
            this._payrollCodeID = keyPayrollCodeID;
            FillMyObject();
            Modified = false;
        }

        public HRPayrollCode(DAL.HRPayrollCode payrollCode)
        {
            this.Load(payrollCode);
        }
        #endregion Constructors

        #region Public Properties
        public int PayrollCodeID
        {
            get { return this._payrollCodeID; }
            protected set { this._payrollCodeID = value; }
        }

        public string PayrollCodeNo
        {
            get { return this._payrollCodeNo; }
            set
            {
                if (this._payrollCodeNo != value)
                {
                    this._payrollCodeNo = value;
                    Modified = true;
                }
            }
        }

        public string PayrollCodeNameEn
        {
            get { return this._payrollCodeNameEn; }
            set
            {
                if (this._payrollCodeNameEn != value)
                {
                    this._payrollCodeNameEn = value;
                    Modified = true;
                }
            }
        }

        public string PayrollCodeNameDe
        {
            get { return this._payrollCodeNameDe; }
            set
            {
                if (this._payrollCodeNameDe != value)
                {
                    this._payrollCodeNameDe = value;
                    Modified = true;
                }
            }
        }

        public string PayrollCodeNameAr
        {
            get { return this._payrollCodeNameAr; }
            set
            {
                if (this._payrollCodeNameAr != value)
                {
                    this._payrollCodeNameAr = value;
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// The name in the current UI language; any other language falls back to English.
        /// </summary>
        public string PayrollCodeNameCur
        {
            get
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "De":
                        return this.PayrollCodeNameDe;
                    case "Ar":
                        return this.PayrollCodeNameAr;
                    default:
                        return this.PayrollCodeNameEn;
                }
            }
            set
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "De":
                        this.PayrollCodeNameDe = value;
                        break;
                    case "Ar":
                        this.PayrollCodeNameAr = value;
                        break;
                    default:
                        this.PayrollCodeNameEn = value;
                        break;
                }
            }
        }
        #endregion Public Properties

        #region Public Methods
        /// <summary>
        /// Copies a data row into this object; a null row blanks the fields and sets the initial
        /// workflow status. The final reset makes a freshly loaded record count as unchanged.
        /// </summary>
        public void Load(DAL.HRPayrollCode payrollCode)
        {
            if (payrollCode != null)
            {
                this.PayrollCodeID = payrollCode.PayrollCodeID;
                this.PayrollCodeNo = payrollCode.PayrollCodeNo;
                this.PayrollCodeNameEn = payrollCode.PayrollCodeNameEn;
                this.PayrollCodeNameDe = payrollCode.PayrollCodeNameDe;
                this.PayrollCodeNameAr = payrollCode.PayrollCodeNameAr;
                this.StatusID = payrollCode.StatusID ?? WorkflowStatus.GetInitialStatus(EntityName).StatusID;
                this.CreatedBy = payrollCode.CreatedBy;
                this.CreatedOn = payrollCode.CreatedOn;
                this.EditedBy = payrollCode.EditedBy;
                this.EditedOn = payrollCode.EditedOn;
                this.Timestamp = payrollCode.TStamp;
            }
            else
            {
                this.PayrollCodeID = -1;
                this.PayrollCodeNo = string.Empty;
                this.PayrollCodeNameEn = string.Empty;
                this.PayrollCodeNameDe = string.Empty;
                this.PayrollCodeNameAr = string.Empty;
                this.CreatedBy = "";
                this.EditedBy = "";
                this.StatusID = WorkflowStatus.GetInitialStatus(EntityName).StatusID;
            }
            Modified = false;
        }

        /// <summary>
        /// Reads the row for _payrollCodeID and copies it in. A negative key blanks the object.
        /// Errors are logged and reported as red rather than thrown.
        /// </summary>
        public P2TransactionMessage FillMyObject()
        {
            var transMessage = new P2TransactionMessage();
            if (_payrollCodeID < 0)
            {
                this.Load((DAL.HRPayrollCode)null);
                return transMessage;
            }
            try
            {
                var entityConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
                using (var db = new HRPayrollCodeDataContext(entityConnectionString))
                {
                    foreach (var payrollCode in db.HRPayrollCode.Where(pc => pc.PayrollCodeID == _payrollCodeID))
                        this.Load(payrollCode);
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
        /// Validates, then saves inside one transaction. Writing happens when no rule is broken,
        /// or on Yellow when the user confirms. A stored row is updated only while its
        /// TStamp still equals the one read at load time.
        /// </summary>
        public P2MessageStack InsertAndUpdate(P2MessageStack MessageStack)
        {
            MessageStack.AddRange(Validator.Validate(this));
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
                    using (var db = new HRPayrollCodeDataContext(entityConnectionString))
                    {
                        using (var tran = new TransactionScope())
                        {
                            DAL.HRPayrollCode row;
                            if (PayrollCodeID < 0)
                            {
                                row = new DAL.HRPayrollCode
                                {
                                    PayrollCodeNo = this.PayrollCodeNo,
                                    PayrollCodeNameEn = this.PayrollCodeNameEn,
                                    PayrollCodeNameDe = this.PayrollCodeNameDe,
                                    PayrollCodeNameAr = this.PayrollCodeNameAr,
                                    StatusID = this.StatusID,
                                    CreatedBy = this.CreatedBy,
                                    EditedBy = this.EditedBy,
                                    CreatedOn = DateTime.Now,
                                    EditedOn = DateTime.Now
                                };
                                db.AddToHRPayrollCode(row);
                            }
                            else
                            {
                                row = db.HRPayrollCode.First(pc => pc.PayrollCodeID == PayrollCodeID);
                                if (row.TStamp == this.Timestamp)
                                {
                                    row.PayrollCodeNo = this.PayrollCodeNo;
                                    row.PayrollCodeNameEn = this.PayrollCodeNameEn;
                                    row.PayrollCodeNameDe = this.PayrollCodeNameDe;
                                    row.PayrollCodeNameAr = this.PayrollCodeNameAr;
                                    row.StatusID = this.StatusID;
                                    row.EditedBy = this.EditedBy;
                                    row.EditedOn = DateTime.Now;
                                }
                                else
                                {
                                    MessageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("TMsg_PayrollCodeNotUpdated")));
                                }
                            }
                            if (MessageStack.StatusMessage.MessageStatus != P2ValidationStatus.Red)
                            {
                                db.SaveChanges();
                                tran.Complete();
                                if (PayrollCodeID < 0)
                                {
                                    MessageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_HRPayrollCodeAdded")));
                                    PayrollCodeID = row.PayrollCodeID;
                                }
                                else
                                    MessageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_HRPayrollCodeUpdated")));
                            }
                        }
                    }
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
        #endregion Public Methods

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            var handler = this.PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Raises PropertyChanged for every bound property, e.g. after a reload.
        /// </summary>
        public void OnAllPropertiesChanged()
        {
            OnPropertyChanged("PayrollCodeID");
            OnPropertyChanged("PayrollCodeNo");
            OnPropertyChanged("PayrollCodeNameEn");
            OnPropertyChanged("PayrollCodeNameDe");
            OnPropertyChanged("PayrollCodeNameAr");
            OnPropertyChanged("PayrollCodeNameCur");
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
                    _validator = new P2Validator(Settings.Default.ModuleName, EntityName, "PayrollCodeID", this);
                return _validator;
            }
        }
        #endregion
    }
}
