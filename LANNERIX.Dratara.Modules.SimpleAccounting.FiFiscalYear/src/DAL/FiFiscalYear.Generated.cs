/*
 * Defines an Entity Framework entity class for one fiscal-year row, holding its key, name, start
 * and end dates, status, audit fields, a byte-array column and a link to another year by ID. Every
 * property setter runs the same sequence: announce the change, store the value through
 * StructuralObject.SetValidValue, then announce completion, so an attached ObjectContext can track
 * modifications. The static factory fills only the non-nullable key and leaves all other fields
 * null until a caller sets them.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.DAL
{ 
    /// <summary>
    /// The EDM attribute binds this CLR type to the conceptual-model entity named there, and that
    /// name must match the model for materialization to work. Serializable allows binary
    /// serialization, and IsReference=true makes the DataContract serializer keep shared references
    /// and cycles instead of duplicating objects.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="P2DrataraModel", Name="FiFiscalYear")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class FiFiscalYear : EntityObject
    {
        /// <summary>
        /// Sets only FiscalYearID, the one non-nullable property, through its setter.
        /// CreateFiFiscalYear(0) raises no change events, because the backing field already
        /// defaults to 0 and the setter's guard skips an equal value; CreateFiFiscalYear(5) raises
        /// one changing/changed pair.
        /// </summary>
        public static FiFiscalYear CreateFiFiscalYear(global::System.Int32 fiscalYearID)
        {
            return new FiFiscalYear
            {
                FiscalYearID = fiscalYearID,
            };
        }
    
        /// <summary>
        /// Entity key of the fiscal year; EntityKeyProperty=true means the context identifies the
        /// object by this value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int FiscalYearID
        {
            get
            {
                return _FiscalYearID;
            }
            set
            {
                // Only a different value reaches the change reports, so re-assigning the current
                // key is a no-op. Changing the key of an entity already attached to a context is
                // rejected by Entity Framework when the change is reported.
                if (_FiscalYearID != value)
                {
                    ReportPropertyChanging("FiscalYearID");
                    _FiscalYearID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FiscalYearID");
                }
            }
        }
        private int _FiscalYearID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FiscalYearName
        {
            get
            {
                return _FiscalYearName;
            }
            set
            {
                // Unlike the key, this setter has no equality guard, so even assigning the same
                // string reports a change and the tracker may mark the property modified.
                ReportPropertyChanging("FiscalYearName");
                // The true argument marks the value nullable, so null is accepted; with false,
                // SetValidValue would throw on null.
                _FiscalYearName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FiscalYearName");
            }
        }
        private global::System.String _FiscalYearName;
    
        /// <summary>
        /// Start and end dates are independent nullable columns; nothing in this class checks that
        /// the start comes before the end or that either is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FiscalYearStartDate
        {
            get
            {
                return _FiscalYearStartDate;
            }
            set
            {
                ReportPropertyChanging("FiscalYearStartDate");
                _FiscalYearStartDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiscalYearStartDate");
            }
        }
        private Nullable<global::System.DateTime> _FiscalYearStartDate;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FiscalYearEndDate
        {
            get
            {
                return _FiscalYearEndDate;
            }
            set
            {
                ReportPropertyChanging("FiscalYearEndDate");
                _FiscalYearEndDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiscalYearEndDate");
            }
        }
        private Nullable<global::System.DateTime> _FiscalYearEndDate;
    
        /// <summary>
        /// Status is a bare nullable int with no navigation property here, so any value, including
        /// null, is stored as given.
        /// </summary>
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
                // The byte-array column is read through GetValidValue, and the setter passes true
                // so a null array is accepted.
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
    
        /// <summary>
        /// Refers to another year only by its int ID, with no navigation property; nothing here
        /// checks that the ID exists or differs from FiscalYearID.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> NextYearID
        {
            get
            {
                return _NextYearID;
            }
            set
            {
                ReportPropertyChanging("NextYearID");
                _NextYearID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NextYearID");
            }
        }
        private Nullable<global::System.Int32> _NextYearID;
    
    }
}
