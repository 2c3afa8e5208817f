/*
 * Defines the Entity Framework entity for a transaction line, which posts a debit and/or credit
 * amount to an account and belongs to a fiscal year and, optionally, a transaction header. Setters
 * report the change, store through StructuralObject.SetValidValue, then report completion, so an
 * attached ObjectContext tracks edits. The factory fills the line key and fiscal-year ID, the two
 * non-nullable values. Links to the header, account and year are plain int values, so tying a line
 * to its header and matching FiscalYearID on both is up to the code that creates them.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.DAL
{ 
    [EdmEntityTypeAttribute(NamespaceName="P2DrataraModel", Name="FiTransactionItem")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class FiTransactionItem : EntityObject
    {
        /// <summary>
        /// Sets the key and FiscalYearID through their setters. CreateFiTransactionItem(0, 3)
        /// raises events only for FiscalYearID, since the key field already holds 0 and its guarded
        /// setter skips it.
        /// </summary>
        public static FiTransactionItem CreateFiTransactionItem(global::System.Int32 fiTransactionItemID, global::System.Int32 fiscalYearID)
        {
            return new FiTransactionItem
            {
                FiTransactionItemID = fiTransactionItemID,
                FiscalYearID = fiscalYearID,
            };
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int FiTransactionItemID
        {
            get
            {
                return _FiTransactionItemID;
            }
            set
            {
                // Equal values skip the change reports, so reassigning the current key is
                // harmless; changing the key of an attached entity is refused by Entity Framework.
                if (_FiTransactionItemID != value)
                {
                    ReportPropertyChanging("FiTransactionItemID");
                    _FiTransactionItemID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FiTransactionItemID");
                }
            }
        }
        private int _FiTransactionItemID;
    
        /// <summary>
        /// A non-nullable int that defaults to 0; this class does not compare it with the header's
        /// FiscalYearID.
        /// </summary>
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
                ReportPropertyChanging("FiscalYearID");
                _FiscalYearID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiscalYearID");
            }
        }
        private int _FiscalYearID;
    
        /// <summary>
        /// Nullable, so a line can exist with no header; a null here means the line is not linked
        /// to any FiTransactionHeader by this value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> FiTransactionHeaderID
        {
            get
            {
                return _FiTransactionHeaderID;
            }
            set
            {
                ReportPropertyChanging("FiTransactionHeaderID");
                _FiTransactionHeaderID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiTransactionHeaderID");
            }
        }
        private Nullable<global::System.Int32> _FiTransactionHeaderID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> FiAccountID
        {
            get
            {
                return _FiAccountID;
            }
            set
            {
                ReportPropertyChanging("FiAccountID");
                _FiAccountID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiAccountID");
            }
        }
        private Nullable<global::System.Int32> _FiAccountID;
    
        /// <summary>
        /// Debit and credit are two independent nullable decimals. This class does not require
        /// exactly one of them to be set or check that they are non-negative, so a line with both
        /// null, or both filled, is stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FiAccountAmountDebit
        {
            get
            {
                return _FiAccountAmountDebit;
            }
            set
            {
                ReportPropertyChanging("FiAccountAmountDebit");
                _FiAccountAmountDebit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiAccountAmountDebit");
            }
        }
        private Nullable<global::System.Decimal> _FiAccountAmountDebit;
    
        /// <summary>
        /// The same rules apply as for the debit amount; any balancing of credits against debits
        /// across lines happens outside this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FiAccountAmountCredit
        {
            get
            {
                return _FiAccountAmountCredit;
            }
            set
            {
                ReportPropertyChanging("FiAccountAmountCredit");
                _FiAccountAmountCredit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiAccountAmountCredit");
            }
        }
        private Nullable<global::System.Decimal> _FiAccountAmountCredit;
    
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
                // Accessed through GetValidValue and SetValidValue with nullable allowed, so a
                // null array is accepted.
                return StructuralObject.GetValidValue(_TStamp);
            }
            set
            {
                ReportPropertyChanging("TStamp");
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
            }
        }
        private byte[] _TStamp;
    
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
                // A line-level description, separate from the header's field of the same name; the
                // true flag allows null.
                _BookingDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BookingDescription");
            }
        }
        private global::System.String _BookingDescription;
    
    }
}
