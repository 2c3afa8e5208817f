/*
 * Maps one fiscal-year row of the SCSupplierInvoiceDataModel as an Entity Framework EntityObject,
 * holding an integer key, a name, start and end dates, a nullable following-year id, a status id,
 * created and edited audit fields, and a byte-array stamp. Each setter wraps its store between
 * ReportPropertyChanging and ReportPropertyChanged so the change tracker of an attached context
 * records the edit. Only the key setter skips the notifications when the value is unchanged.
 * CreateFiFiscalYear fills just the key and leaves every other column at its default.
 */
namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.DAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="SCSupplierInvoiceDataModel", Name="FiFiscalYear")]
    [DataContractAttribute(IsReference=true)]
    public class FiFiscalYear : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new FiFiscalYear object.
        /// </summary>
        /// <param name="fiscalYearID">Initial value of the FiscalYearID property.</param>
        public static FiFiscalYear CreateFiFiscalYear(global::System.Int32 fiscalYearID)
        {
            // FiscalYearID is the only column declared non-nullable, so it is the only factory
            // argument. Every other property stays null until a caller assigns it.
            FiFiscalYear fiFiscalYear = new FiFiscalYear();
            fiFiscalYear.FiscalYearID = fiscalYearID;
            return fiFiscalYear;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FiscalYearID
        {
            get
            {
                return _FiscalYearID;
            }
            set
            {
                // Assigning the key its current value does nothing, and no change is reported. For
                // example, setting 5 on an object whose key is already 5 leaves the tracker
                // untouched.
                if (_FiscalYearID != value)
                {
                    // The changing notice must come before the field write so the tracker can see
                    // the old value. The changed notice after the write then marks the property as
                    // modified.
                    ReportPropertyChanging("FiscalYearID");
                    _FiscalYearID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FiscalYearID");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. It is written through the FiscalYearID setter, so
        /// writes are reported to the tracker.
        /// </summary>
        private global::System.Int32 _FiscalYearID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // This setter has no equality check, so assigning the same name still reports a
                // change.
                ReportPropertyChanging("FiscalYearName");
                // The true argument permits null, matching IsNullable=true on this column. Passing
                // false would make a null string fail validation.
                _FiscalYearName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FiscalYearName");
            }
        }
        private global::System.String _FiscalYearName;
        
        /// <summary>
        /// No Metadata Documentation available.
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
                // A null start date is accepted. The setter does not compare this value with
                // FiscalYearEndDate.
                _FiscalYearStartDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiscalYearStartDate");
            }
        }
        private Nullable<global::System.DateTime> _FiscalYearStartDate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // No ordering rule is enforced here. An end date earlier than the start date is
                // stored as given.
                _FiscalYearEndDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiscalYearEndDate");
            }
        }
        private Nullable<global::System.DateTime> _FiscalYearEndDate;
        
        /// <summary>
        /// No Metadata Documentation available.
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
                // NextYearID is a bare nullable integer with no navigation property in this class.
                // Setting it does not load or link another FiFiscalYear object.
                _NextYearID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NextYearID");
            }
        }
        private Nullable<global::System.Int32> _NextYearID;
        
        /// <summary>
        /// No Metadata Documentation available.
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
                // The status value is stored without any range or lookup check in this class.
                _StatusID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StatusID");
            }
        }
        private Nullable<global::System.Int32> _StatusID;
        
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("CreatedOn");
                // This class never fills the audit fields itself. They hold whatever callers
                // assign, or null after CreateFiFiscalYear.
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // The true flag allows a null creator name, as the column attribute declares.
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private global::System.String _CreatedBy;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // Like the other non-key setters, this one reports a change even when the same
                // timestamp is assigned again.
                _EditedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
            }
        }
        private Nullable<global::System.DateTime> _EditedOn;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // The true flag lets EditedBy be cleared to null.
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
            }
        }
        private global::System.String _EditedBy;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TStamp
        {
            get
            {
                // Unlike the other getters, this one passes the stored array through
                // StructuralObject.GetValidValue instead of returning the field directly.
                return StructuralObject.GetValidValue(_TStamp)
                    ;
            }
            set
            {
                ReportPropertyChanging("TStamp");
                // The true flag allows a null stamp, which is what a new object holds after
                // CreateFiFiscalYear.
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
            }
        }
        /// <summary>
        /// Backing array for TStamp. It is read only through GetValidValue in the getter above.
        /// </summary>
        private global::System.Byte[] _TStamp;
        
        #endregion
    }
}
