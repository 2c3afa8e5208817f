using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.DAL
{
    [EdmEntityTypeAttribute(NamespaceName="P2SimpleAccounting2Model", Name="HRPayrollHeader")]
    [global::System.Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class HRPayrollHeader : EntityObject
    {
        /// <summary>
        /// Creates an instance with only the key and the two non-nullable foreign keys set. Every
        /// nullable property stays null until assigned, so callers fill the rest themselves before
        /// saving.
        /// </summary>
        public static HRPayrollHeader CreateHRPayrollHeader(int hRPayrollHeaderID, int fiscalYearID, int employeeID)
        {
            HRPayrollHeader hRPayrollHeader = new HRPayrollHeader();
            hRPayrollHeader.HRPayrollHeaderID = hRPayrollHeaderID;
            hRPayrollHeader.FiscalYearID = fiscalYearID;
            hRPayrollHeader.EmployeeID = employeeID;
            return hRPayrollHeader;
        }
        /// <summary>
        /// This is the entity key. Unlike the other setters, this one reports a change only when
        /// the value really differs, so assigning the current key again raises no notifications.
        /// Entity Framework rejects key changes on entities the context tracks, so a real change
        /// belongs before the object is attached.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int HRPayrollHeaderID
        {
            get
            {
                return _HRPayrollHeaderID;
            }
            set
            {
                if (_HRPayrollHeaderID != value)
                {
                    // The order matters. The partial hook sees the new value first, then
                    // ReportPropertyChanging lets the change tracker capture the old value before
                    // the field is overwritten, and ReportPropertyChanged follows the write.
                    OnHRPayrollHeaderIDChanging(value);
                    ReportPropertyChanging("HRPayrollHeaderID");
                    _HRPayrollHeaderID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("HRPayrollHeaderID");
                    OnHRPayrollHeaderIDChanged();
                }
            }
        }
        private int _HRPayrollHeaderID;
        /// <summary>
        /// These partial methods have no body here. Unless another part of the class implements
        /// them, the compiler drops the calls.
        /// </summary>
        partial void OnHRPayrollHeaderIDChanging(int value);
        partial void OnHRPayrollHeaderIDChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int FiscalYearID
        {
            get
            {
                return _FiscalYearID;
            }
            set
            {
                // There is no equality check, so assigning the same value still reports a change
                // for this property.
                OnFiscalYearIDChanging(value);
                ReportPropertyChanging("FiscalYearID");
                // For a non-nullable value type, SetValidValue returns the value as given.
                _FiscalYearID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiscalYearID");
                OnFiscalYearIDChanged();
            }
        }
        private int _FiscalYearID;
        partial void OnFiscalYearIDChanging(int value);
        partial void OnFiscalYearIDChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int EmployeeID
        {
            get
            {
                return _EmployeeID;
            }
            set
            {
                OnEmployeeIDChanging(value);
                ReportPropertyChanging("EmployeeID");
                _EmployeeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EmployeeID");
                OnEmployeeIDChanged();
            }
        }
        private int _EmployeeID;
        partial void OnEmployeeIDChanging(int value);
        partial void OnEmployeeIDChanged();

        /// <summary>
        /// This is nullable in the model, so a header may exist without a payment date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PaymentDate
        {
            get
            {
                return _PaymentDate;
            }
            set
            {
                OnPaymentDateChanging(value);
                ReportPropertyChanging("PaymentDate");
                _PaymentDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PaymentDate");
                OnPaymentDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _PaymentDate;
        partial void OnPaymentDateChanging(Nullable<global::System.DateTime> value);
        partial void OnPaymentDateChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PaymentNo
        {
            get
            {
                return _PaymentNo;
            }
            set
            {
                OnPaymentNoChanging(value);
                ReportPropertyChanging("PaymentNo");
                // The second argument marks the column nullable, so null is accepted. Passing
                // false would make SetValidValue throw on null.
                _PaymentNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PaymentNo");
                OnPaymentNoChanged();
            }
        }
        private string _PaymentNo;
        partial void OnPaymentNoChanging(string value);
        partial void OnPaymentNoChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PaymentDescription
        {
            get
            {
                return _PaymentDescription;
            }
            set
            {
                OnPaymentDescriptionChanging(value);
                ReportPropertyChanging("PaymentDescription");
                _PaymentDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PaymentDescription");
                OnPaymentDescriptionChanged();
            }
        }
        private string _PaymentDescription;
        partial void OnPaymentDescriptionChanging(string value);
        partial void OnPaymentDescriptionChanged();

        /// <summary>
        /// Null means no amount has been recorded, which is distinct from zero.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> TotalAmount
        {
            get
            {
                return _TotalAmount;
            }
            set
            {
                OnTotalAmountChanging(value);
                ReportPropertyChanging("TotalAmount");
                _TotalAmount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TotalAmount");
                OnTotalAmountChanged();
            }
        }
        private Nullable<decimal> _TotalAmount;
        partial void OnTotalAmountChanging(Nullable<decimal> value);
        partial void OnTotalAmountChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Note
        {
            get
            {
                return _Note;
            }
            set
            {
                OnNoteChanging(value);
                ReportPropertyChanging("Note");
                _Note = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Note");
                OnNoteChanged();
            }
        }
        private string _Note;
        partial void OnNoteChanging(string value);
        partial void OnNoteChanged();

        /// <summary>
        /// StatusID is nullable here, so a header may carry no status at all.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> StatusID
        {
            get
            {
                return _StatusID;
            }
            set
            {
                OnStatusIDChanging(value);
                ReportPropertyChanging("StatusID");
                _StatusID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StatusID");
                OnStatusIDChanged();
            }
        }
        private Nullable<int> _StatusID;
        partial void OnStatusIDChanging(Nullable<int> value);
        partial void OnStatusIDChanged();

        /// <summary>
        /// The audit fields are plain nullable properties, and nothing in this class fills them on
        /// create or edit.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
        partial void OnCreatedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreatedOnChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                OnCreatedByChanging(value);
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
                OnCreatedByChanged();
            }
        }
        private string _CreatedBy;
        partial void OnCreatedByChanging(string value);
        partial void OnCreatedByChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> EditedOn
        {
            get
            {
                return _EditedOn;
            }
            set
            {
                OnEditedOnChanging(value);
                ReportPropertyChanging("EditedOn");
                _EditedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
                OnEditedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _EditedOn;
        partial void OnEditedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnEditedOnChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EditedBy
        {
            get
            {
                return _EditedBy;
            }
            set
            {
                OnEditedByChanging(value);
                ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
                OnEditedByChanged();
            }
        }
        private string _EditedBy;
        partial void OnEditedByChanging(string value);
        partial void OnEditedByChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TStamp
        {
            get
            {
                // Unlike the other getters, this one passes the stored array through GetValidValue
                // instead of returning the field directly.
                return StructuralObject.GetValidValue(_TStamp);
            }
            set
            {
                OnTStampChanging(value);
                ReportPropertyChanging("TStamp");
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
                OnTStampChanged();
            }
        }
        private global::System.Byte[] _TStamp;
        partial void OnTStampChanging(global::System.Byte[] value);
        partial void OnTStampChanged();
    }
}
