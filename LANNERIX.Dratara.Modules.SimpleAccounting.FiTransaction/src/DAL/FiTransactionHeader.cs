using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.DAL
{ 
    [EdmEntityTypeAttribute(NamespaceName="P2SimpleAccounting2Model", Name="FiTransactionHeader")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class FiTransactionHeader : EntityObject
    {
        /// <summary>
        /// Both arguments are required because the key and FiscalYearID are the two non-nullable
        /// scalars on the header; all other fields start as null.
        /// </summary>
        public static FiTransactionHeader CreateFiTransactionHeader(global::System.Int32 fiTransactionHeaderID, global::System.Int32 fiscalYearID)
        {
            return new FiTransactionHeader
            {
                FiTransactionHeaderID = fiTransactionHeaderID,
                FiscalYearID = fiscalYearID,
            };
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int FiTransactionHeaderID
        {
            get
            {
                return _FiTransactionHeaderID;
            }
            set
            {
                // Equal key values are ignored, so re-assigning the same ID does not mark the
                // entity as modified.
                if (_FiTransactionHeaderID != value)
                {
                    ReportPropertyChanging("FiTransactionHeaderID");
                    _FiTransactionHeaderID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FiTransactionHeaderID");
                }
            }
        }
        private int _FiTransactionHeaderID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int FiscalYearID
        {
            get
            {
                return _FiscalYearID;
            }
            // No equality check here: every assignment reports a change, even with an unchanged
            // year ID.
            set
            {
                // Changing has to come before the write and Changed after it so the tracked
                // original value is captured; the same order holds in every setter below.
                ReportPropertyChanging("FiscalYearID");
                _FiscalYearID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiscalYearID");
            }
        }
        private int _FiscalYearID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> BookingDate
        {
            get
            {
                return _BookingDate;
            }
            set
            {
                ReportPropertyChanging("BookingDate");
                _BookingDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BookingDate");
            }
        }
        private Nullable<global::System.DateTime> _BookingDate;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DocumentNo
        {
            get
            {
                return _DocumentNo;
            }
            set
            {
                ReportPropertyChanging("DocumentNo");
                // Passing true allows a null document number; without it SetValidValue would throw
                // on null.
                _DocumentNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DocumentNo");
            }
        }
        private global::System.String _DocumentNo;
    
        /// <summary>
        /// Decimal is nullable, so a header with no total is stored as null rather than zero;
        /// readers must treat null separately from 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TotalAmount
        {
            get
            {
                return _TotalAmount;
            }
            set
            {
                ReportPropertyChanging("TotalAmount");
                _TotalAmount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TotalAmount");
            }
        }
        private Nullable<global::System.Decimal> _TotalAmount;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BookingDescription
        {
            get
            {
                return _BookingDescription;
            }
            set
            {
                ReportPropertyChanging("BookingDescription");
                _BookingDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BookingDescription");
            }
        }
        private global::System.String _BookingDescription;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Note
        {
            get
            {
                return _Note;
            }
            set
            {
                ReportPropertyChanging("Note");
                _Note = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Note");
            }
        }
        private global::System.String _Note;
    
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
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private global::System.String _CreatedBy;
    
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
                ReportPropertyChanging("EditedOn");
                _EditedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
            }
        }
        private Nullable<global::System.DateTime> _EditedOn;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EditedBy
        {
            get
            {
                return _EditedBy;
            }
            set
            {
                ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
            }
        }
        private global::System.String _EditedBy;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] TStamp
        {
            get
            {
                // The stamp is read through GetValidValue rather than returned as the raw field,
                // unlike the scalar properties.
                return StructuralObject.GetValidValue(_TStamp);
            }
            set
            {
                ReportPropertyChanging("TStamp");
                // The stamp may be set to null, as the mapping marks it nullable.
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
            }
        }
        private byte[] _TStamp;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DocumentDate
        {
            get
            {
                return _DocumentDate;
            }
            set
            {
                ReportPropertyChanging("DocumentDate");
                _DocumentDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DocumentDate");
            }
        }
        private Nullable<global::System.DateTime> _DocumentDate;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> StatusID
        {
            get
            {
                return _StatusID;
            }
            set
            {
                ReportPropertyChanging("StatusID");
                _StatusID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StatusID");
            }
        }
        private Nullable<global::System.Int32> _StatusID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> BookingID
        {
            get
            {
                return _BookingID;
            }
            set
            {
                ReportPropertyChanging("BookingID");
                _BookingID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BookingID");
            }
        }
        private Nullable<global::System.Int32> _BookingID;
    
        /// <summary>
        /// Stored as a string, not a number, so any ordering or comparison on it is textual.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MonthlyBookingNo
        {
            get
            {
                return _MonthlyBookingNo;
            }
            set
            {
                ReportPropertyChanging("MonthlyBookingNo");
                _MonthlyBookingNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MonthlyBookingNo");
            }
        }
        private global::System.String _MonthlyBookingNo;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TransactionTypeID
        {
            get
            {
                return _TransactionTypeID;
            }
            set
            {
                ReportPropertyChanging("TransactionTypeID");
                _TransactionTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TransactionTypeID");
            }
        }
        private Nullable<global::System.Int32> _TransactionTypeID;
    
    }
}
