/*
 * Maps one row of a payroll item table onto an editable business object and writes it back. Load
 * copies a data-layer row through the property setters and then clears Modified, so only later
 * edits mark the object dirty. InsertAndUpdate and Delete both act on a caller-supplied data
 * context: the first only stages changes, while Delete saves at once. GetPayrollItemsForHeader and
 * FillMyObject each open their own context from the configured connection string. GetCopy and
 * UpdateFrom copy the editable state between instances, and OnAllPropertiesChanged lets bound
 * views refresh, since the setters do not raise PropertyChanged themselves.
 */
using System;
using System.Collections.ObjectModel;
using System.Data.Linq;
using System.Linq;
using System.Reflection;
using LANNERIX.Dratara.Framework.BOLBase;
using System.ComponentModel;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using LANNERIX.Dratara.Framework.Security;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.DAL;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.BusinessEntities
{
    public class HRPayrollItem : BizObject, INotifyPropertyChanged
    {
        /// <summary>
        /// -1 marks an item with no database row yet; InsertAndUpdate inserts when this is below
        /// zero and updates otherwise.
        /// </summary>
        private int _hrPayrollItemID = -1;
        private int _fiscalYearID = -1;
        private int _hrPayrollHeaderID = -1;
        /// <summary>
        /// Starts at -1, but Load sets it to null when given no source row, so both values can mean
        /// "no code chosen".
        /// </summary>
        private int? _payrollCodeID = -1;
        private decimal _paymentAmount = 0;
        private string _PaymentDescription = string.Empty;
        /// <summary>
        /// Cached payroll code for PayrollCodeID; SelectedPayrollCode refreshes it when the ID
        /// changes.
        /// </summary>
        private HRPayrollCode.BusinessEntities.HRPayrollCode _fiAccount = null;

        #region Constructors

        public HRPayrollItem()
        {
            // Nothing has been set yet, so the new object starts clean.
            Modified = false;
        }

        public HRPayrollItem(DAL.HRPayrollItem transactionItem)
        {
            // Load ends by clearing Modified, so a freshly loaded item is not dirty.
            Load(transactionItem);
        }

        #endregion

        #region Properties and Members

        public int HRPayrollItemID
        {
            get { return _hrPayrollItemID; }
            // Protected, so only this class (GetCopy, UpdateFrom, Load) or subclasses can assign
            // the key.
            protected set
            {
                // Each setter raises Modified only on a real change; assigning the same value
                // leaves the flag as it was.
                if (value != _hrPayrollItemID)
                {
                    _hrPayrollItemID = value;
                    Modified = true;
                }
            }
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

        public int HRPayrollHeaderID
        {
            get { return _hrPayrollHeaderID; }
            set
            {
                if (value != _hrPayrollHeaderID)
                {
                    _hrPayrollHeaderID = value;
                    Modified = true;
                }
            }
        }

        public int? PayrollCodeID
        {
            get { return _payrollCodeID; }
            set
            {
                if (value != _payrollCodeID)
                {
                    _payrollCodeID = value;
                    Modified = true;
                }
            }
        }


        public decimal PaymentAmount
        {
            get { return _paymentAmount; }
            set
            {
                // Compares against the property getter, which returns _paymentAmount, so it
                // behaves like the other setters.
                if (value != PaymentAmount)
                {
                    _paymentAmount = value;
                    Modified = true;
                }
            }
        }

        public string PaymentDescription
        {
            get { return _PaymentDescription; }
            set
            {
                if (value != _PaymentDescription)
                {
                    _PaymentDescription = value;
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// Parent header reference; it is not part of the stored row and does not affect Modified.
        /// </summary>
        private HRPayrollHeader HRPayroll;

        public HRPayrollHeader ParentHRPayroll
        {
            get { return HRPayroll; }
            set { HRPayroll = value; }
        }

        public HRPayrollCode.BusinessEntities.HRPayrollCode SelectedPayrollCode
        {
            get
            {
                // Rebuilt when nothing is cached or the cached code's PayrollCodeID no longer
                // matches; for example, changing PayrollCodeID from 5 to 7 loads code 7 on the
                // next read. A null ID is passed to the constructor as -1.
                if (_fiAccount == null || _fiAccount.PayrollCodeID != PayrollCodeID)
                    _fiAccount = new HRPayrollCode.BusinessEntities.HRPayrollCode(PayrollCodeID ?? -1);
                return _fiAccount;
            }
        }

        public string PayrollCodeNo
        {
            get
            {
                // Returns an empty string when no code object is available, so bound text never
                // gets null.
                if (SelectedPayrollCode != null)
                    return SelectedPayrollCode.PayrollCodeNo;
                else
                    return "";
            }
        }

        public string PayrollCodeNameCur
        {
            get
            {
                if (SelectedPayrollCode != null)
                    return SelectedPayrollCode.PayrollCodeNameCur;
                else
                    return "";
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Any exception is logged and swallowed, so the object may be left partly loaded and
        /// Modified may still be true.
        /// </summary>
        public void Load(DAL.HRPayrollItem sourceEntity)
        {
            try
            {
                if (sourceEntity != null)
                {
                    // Goes through the setters, which set Modified; the reset at the end of the
                    // block undoes that.
                    HRPayrollItemID = sourceEntity.HRPayrollItemID;
                    // Nullable columns are mapped to the class defaults: a null header ID becomes
                    // -1 and a null amount becomes 0.
                    HRPayrollHeaderID = sourceEntity.HRPayrollHeaderID ?? -1;
                    FiscalYearID = sourceEntity.FiscalYearID;
                    PayrollCodeID = sourceEntity.PayrollCodeID;
                    PaymentAmount = sourceEntity.PaymentAmount ?? 0;
                    PaymentDescription = sourceEntity.PaymentDescription;
                    CreatedBy = sourceEntity.CreatedBy;
                    CreatedOn = sourceEntity.CreatedOn;
                    EditedBy = sourceEntity.EditedBy;
                    EditedOn = sourceEntity.EditedOn;
                    Timestamp = sourceEntity.TStamp;
                    // The workflow status is not read from the row; it is always reset to the
                    // entity's initial status.
                    StatusID = WorkflowStatus.GetInitialStatus(EntityName).StatusID;
                }
                else
                {
                    // Resets every field to the values of a new, unsaved item.
                    HRPayrollItemID = -1;
                    HRPayrollHeaderID = -1;
                    FiscalYearID = -1;
                    PayrollCodeID = null;
                    PaymentAmount = 0;
                    PaymentDescription = "";
                    CreatedBy = string.Empty;
                    EditedBy = string.Empty;
                    WorkflowStatus wfStat = WorkflowStatus.GetInitialStatus(EntityName);
                    StatusID = wfStat.StatusID;
                }
                // Must come last: every assignment above went through a setter that may have set
                // Modified to true.
                Modified = false;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name,
                                                                  MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Reloads this item from the database by its current key and records the outcome on
        /// MessageStack as well as returning it.
        /// </summary>
        protected P2TransactionMessage FillMyObject()
        {
            var t = new P2TransactionMessage();

            try
            {
                var connectionString = ConfigurationSetUp.GetEntConnectionString("Business",
                                                                                 Properties.Settings.Default
                                                                                           .EntityResources);
                using (var dataContext = new HRPayrollDataContext(connectionString))
                {
                    var query = from tran in dataContext.HRPayrollItem
                                where tran.HRPayrollItemID == _hrPayrollItemID
                                select tran;

                    // When no row matches (for example with key -1), the object is left unchanged,
                    // yet the result is still reported as succeeded.
                    if (query.Count() > 0)
                    {
                        foreach (var row in query)
                        {
                            Load(row);
                        }
                    }
                }
                t.TransactionStatus = "green";
                t.MessageText = "TMsg_FillMyObjectSuceeded";
            }
            catch (Exception ex)
            {
                t.TransactionStatus = "red";
                t.MessageText = "Error_Error";
                t.MessageFreeText = ex.Message;
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name,
                                                                  MethodBase.GetCurrentMethod().Name));
            }
            // The message is added whether the reload succeeded or failed.
            MessageStack.Add(t);
            return t;
        }

        /// <summary>
        /// Returns every item of the given header, each linked back to that header, and an empty
        /// collection when none exist. Any exception is logged and yields null, so callers must
        /// handle null separately from empty.
        /// </summary>
        public static ObservableCollection<HRPayrollItem> GetPayrollItemsForHeader(HRPayrollHeader hrPayroll, PropertyChangedEventHandler onChange)
        {
            try
            {
                var hrrpayrolleitems = new ObservableCollection<HRPayrollItem>();
                var connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default
                                                                                                    .EntityResources);
                using (var dataContext = new HRPayrollDataContext(connectionString))
                {
                    var query = from tranItem in dataContext.HRPayrollItem
                                where tranItem.HRPayrollHeaderID == hrPayroll.HRPayrollHeaderID
                                select tranItem;

                    if (query.Count() > 0)
                    {
                        foreach (var row in query)
                        {
                            // Each item is built through Load, so it starts with Modified false
                            // even though ParentHRPayroll is set afterwards.
                            var ti = new HRPayrollItem(row) { ParentHRPayroll = hrPayroll };
                            hrrpayrolleitems.Add(ti);
                        }
                    }
                }
                return hrrpayrolleitems;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "HRPayrollItem",
                                           MethodBase.GetCurrentMethod().Name));
            }
            return (null);
        }

        /// <summary>
        /// Stages an insert or update on db but does not call SaveChanges, so the caller must save
        /// the context, for example after processing a whole header. Problems are reported as red
        /// messages in the returned stack rather than thrown.
        /// </summary>
        public P2MessageStack InsertAndUpdate(HRPayrollDataContext db)
        {
            var msgStack = new P2MessageStack();

            try
            {
                // Keeps an existing creator and fills it in only for items that have none.
                if (string.IsNullOrEmpty(CreatedBy))
                    CreatedBy = User.Current.UserID;
                EditedBy = User.Current.UserID;

                DAL.HRPayrollItem ti;
                //Execute code to save the record
                if (HRPayrollItemID < 0)
                {
                    // For a new row, the creator and both timestamps come from the current user
                    // and clock, not from this object's CreatedBy. HRPayrollItemID on this object
                    // stays below zero after the insert.
                    ti = new DAL.HRPayrollItem
                        {
                            FiscalYearID = FiscalYearID,
                            HRPayrollHeaderID = HRPayrollHeaderID,
                            PayrollCodeID = PayrollCodeID,
                            PaymentAmount = PaymentAmount,
                            PaymentDescription = PaymentDescription,
                            CreatedBy = User.Current.UserID,
                            CreatedOn = DateTime.Now,
                            EditedBy = User.Current.UserID,
                            EditedOn = DateTime.Now 
                        };
                    db.AddToHRPayrollItem(ti);
                }
                else // update existing
                {
                    // First throws if the row is gone, which ends in the catch below and produces
                    // the generic error message.
                    ti = (from ti1 in db.HRPayrollItem
                          where ti1.HRPayrollItemID == this.HRPayrollItemID
                          select ti1).First();
                    // Optimistic concurrency: the row is changed only if its stored timestamp
                    // still matches the one read by Load, so concurrent edits are not silently
                    // overwritten.
                    if (ti.TStamp == this.Timestamp)
                    {
                        // if row was not got by other user
                        ti.FiscalYearID = FiscalYearID;
                        ti.HRPayrollHeaderID = HRPayrollHeaderID;
                        ti.PayrollCodeID = PayrollCodeID;
                        ti.PaymentAmount = PaymentAmount;
                        ti.PaymentDescription = PaymentDescription;
                        ti.EditedBy = User.Current.UserID;
                        ti.EditedOn = DateTime.Now;

                        //Write History
                        SaveChangeLog(HRPayrollItemID);
                    }
                    else
                    {
                        // On a timestamp mismatch the row is left untouched, and the user is told
                        // the payment was not updated.
                        msgStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("TMsg_PaymentNotUpdated")));
                    }
                }
            }
            catch (Exception ex)
            {
                msgStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("Error_Error")));
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name,
                                                                    MethodBase.GetCurrentMethod().Name));
            }
            return msgStack;
        }

        /// <summary>
        /// Unlike InsertAndUpdate, this saves immediately and has no exception handling, so a
        /// missing row (First) or a save failure reaches the caller. Items whose ID is zero or
        /// below are ignored.
        /// </summary>
        public void Delete(HRPayrollDataContext db)
        {
            if (this.HRPayrollItemID > 0)
            {
                DAL.HRPayrollItem existing = (from ti in db.HRPayrollItem
                                              where this.HRPayrollItemID == ti.HRPayrollItemID
                                              select ti).First();
                db.DeleteObject(existing);
                db.SaveChanges();
            }
        }


        /// <summary>
        /// The copy shares the same ParentHRPayroll reference. Created/edited audit fields and
        /// StatusID are not copied, and the cached payroll code is rebuilt on demand.
        /// </summary>
        public HRPayrollItem GetCopy()
        {
            try
            {
                return (new HRPayrollItem
                {
                    HRPayrollHeaderID = HRPayrollHeaderID,
                    HRPayrollItemID = HRPayrollItemID,
                    FiscalYearID = FiscalYearID,
                    ParentHRPayroll = ParentHRPayroll,
                    PayrollCodeID = PayrollCodeID,
                    PaymentAmount = PaymentAmount,
                    PaymentDescription = PaymentDescription,
                    Timestamp = Timestamp,
                    Modified = Modified
                });
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name,
                                                                  MethodBase.GetCurrentMethod().Name));
                return null;
            }
        }

        /// <summary>
        /// A null sourceItem throws on the first line, which is logged, and this object is left
        /// unchanged.
        /// </summary>
        public void UpdateFrom(HRPayrollItem sourceItem)
        {
            try
            {
                HRPayrollHeaderID = sourceItem.HRPayrollHeaderID;
                HRPayrollItemID = sourceItem.HRPayrollItemID;
                FiscalYearID = sourceItem.FiscalYearID;
                ParentHRPayroll = sourceItem.ParentHRPayroll;
                PayrollCodeID = sourceItem.PayrollCodeID;
                PaymentAmount = sourceItem.PaymentAmount;
                PaymentDescription = sourceItem.PaymentDescription;
                Timestamp = sourceItem.Timestamp;
                // Assigned last for the same reason as in GetCopy: the setters above may have set
                // Modified.
                Modified = sourceItem.Modified;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name,
                                                                  MethodBase.GetCurrentMethod().Name));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Needed after Load, UpdateFrom or direct edits, because no setter raises PropertyChanged.
        /// The derived PayrollCodeNo and PayrollCodeNameCur names are included so their displayed
        /// values refresh too.
        /// </summary>
        public void OnAllPropertiesChanged()
        {
            OnPropertyChanged("HRPayrollItemID");
            OnPropertyChanged("FiscalYearID");
            OnPropertyChanged("HRPayrollHeaderID");
            OnPropertyChanged("PayrollCodeID");
            OnPropertyChanged("PayrollCodeNo");
            OnPropertyChanged("PayrollCodeNameCur");
            OnPropertyChanged("PaymentAmount");
            OnPropertyChanged("PaymentDescription");
        }

        #endregion

        #region Verification

        public override P2Validator Validator
        {
            get
            {
                // Built once on first access and then reused for this instance.
                if (_validator == null)
                {
                    _validator = new P2Validator(Properties.Settings.Default.ModuleName,
                                                 EntityName,
                                                 "HRPayrollItemID",
                                                 this);
                    // PaymentAmount is mandatory and flagged NonZero. Its bounds cover the whole
                    // decimal range, so the min/max settings exclude no value, and zero is the
                    // case this rule singles out.
                    _validator.PropertyValidators.Add(new P2ValidationItemDecimal
                    {
                        ClassName = "HRPayrollItem",
                        Mandatory = true,
                        ValidationType = P2ValidationStatus.String,
                        MinValue = decimal.MinValue,
                        MaxValue = decimal.MaxValue,
                        PropertyName = "PaymentAmount",
                        NonZero = true
                    });
                }

                return _validator;
            }
        }

        #endregion
    }
}
