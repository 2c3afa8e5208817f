/*
 * Represents one fiscal year row as an Entity Framework entity keyed by FiscalYearID. It carries a
 * name, optional start and end dates, a NextYearID, a StatusID, audit fields and a TStamp byte
 * array. Setters route every write through ReportPropertyChanging and ReportPropertyChanged so the
 * tracking context records the edit, and the serialization attributes allow the entity to be sent
 * as a data contract. The static factory creates an instance with only the key filled in.
 */
namespace LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.DAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// The NamespaceName and Name must match the entity type in the conceptual model so that query
    /// results can be materialized into this class. IsReference=true keeps a single serialized copy
    /// of an instance that is referenced more than once.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Models.Framework.LocalDrataraReport.DAL", Name="FiFiscalYear")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class FiFiscalYear : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new FiFiscalYear object.
        /// </summary>
        /// <param name="fiscalYearID">Initial value of the FiscalYearID property.</param>
        public static FiFiscalYear CreateFiFiscalYear(int fiscalYearID)
        {
            // Only FiscalYearID is required, and every other column is nullable and left null. A
            // year created here therefore has no dates and no name until they are set.
            FiFiscalYear fiFiscalYear = new FiFiscalYear();
            fiFiscalYear.FiscalYearID = fiscalYearID;
            return fiFiscalYear;
        }

        #endregion
        #region Primitive Properties
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int FiscalYearID
        {
            get
            {
                return _FiscalYearID;
            }
            set
            {
                // The key setter raises change notifications only when the value actually differs,
                // so setting the same FiscalYearID again leaves the entity's tracked state
                // untouched.
                if (_FiscalYearID != value)
                {
                    ReportPropertyChanging("FiscalYearID");
                    _FiscalYearID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FiscalYearID");
                }
            }
        }
        private int _FiscalYearID;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string FiscalYearName
        {
            get
            {
                return _FiscalYearName;
            }
            set
            {
                ReportPropertyChanging("FiscalYearName");
                // Passing true marks the string column as nullable, so SetValidValue accepts null
                // for the name.
                _FiscalYearName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FiscalYearName");
            }
        }
        private string _FiscalYearName;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<System.DateTime> FiscalYearStartDate
        {
            get
            {
                return _FiscalYearStartDate;
            }
            set
            {
                // Nothing in this setter relates the start date to FiscalYearEndDate. Each date is
                // stored on its own, and either may be null.
                ReportPropertyChanging("FiscalYearStartDate");
                _FiscalYearStartDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiscalYearStartDate");
            }
        }
        private Nullable<System.DateTime> _FiscalYearStartDate;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<System.DateTime> FiscalYearEndDate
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
        private Nullable<System.DateTime> _FiscalYearEndDate;
    
        /// <summary>
        /// Holds NextYearID as a plain nullable integer with no navigation property declared here.
        /// Resolving it to an FiFiscalYear therefore takes a separate lookup by FiscalYearID.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> NextYearID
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
        private Nullable<int> _NextYearID;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> StatusID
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
        private Nullable<int> _StatusID;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                // The audit columns are ordinary nullable properties, and nothing in this entity
                // fills CreatedOn, CreatedBy, EditedOn or EditedBy by itself, so callers must set
                // them.
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        private Nullable<System.DateTime> _CreatedOn;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CreatedBy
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
        private string _CreatedBy;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<System.DateTime> EditedOn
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
        private Nullable<System.DateTime> _EditedOn;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string EditedBy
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
        private string _EditedBy;
    
        /// <summary>
        /// TStamp is the only byte array column and the only property whose getter goes through
        /// StructuralObject.GetValidValue instead of returning the field directly.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public byte[] TStamp
        {
            get
            {
                return StructuralObject.GetValidValue(_TStamp);
            }
            set
            {
                ReportPropertyChanging("TStamp");
                // Passing true allows a null array, so a freshly created year may carry no stamp
                // at all.
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
            }
        }
        private byte[] _TStamp;

        #endregion

    }
}
