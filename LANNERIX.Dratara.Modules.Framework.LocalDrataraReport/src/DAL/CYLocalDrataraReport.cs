/*
 * Defines the entity object for one report row in the Entity Framework model: an integer key,
 * several free-text report settings, an optional category id, names and descriptions in three
 * language variants, a sort position, an Acive flag and audit fields. Every property setter
 * brackets its store with ReportPropertyChanging and ReportPropertyChanged, so the ObjectContext
 * change tracker sees each edit. Instances come from CreateCYLocalDrataraReport or from queries on
 * LocalDrataraReportDataModel.CYLocalDrataraReports. LocalDrataraReportDAL reads these rows,
 * filters them by Acive and user rights, orders them by SortingPosition and wraps each one in an
 * LCReport.
 */
using System;

namespace LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.DAL
{
    /// <summary>
    /// The EdmEntityType attribute binds this class to the conceptual type with the same name.
    /// DataContract with IsReference set to true makes the data contract serializer write a shared
    /// instance once and refer to it afterwards, rather than copying it at each place it appears.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Models.Framework.LocalDrataraReport.DAL", Name="CYLocalDrataraReport")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class CYLocalDrataraReport : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CYLocalDrataraReport object.
        /// </summary>
        /// <param name="reportID">Initial value of the ReportID property.</param>
        public static CYLocalDrataraReport CreateCYLocalDrataraReport(global::System.Int32 reportID)
        {
            // Only the key is set, so every other property starts as null. On a new object
            // _ReportID is 0, so a reportID of 0 is skipped by the setter's equality guard and
            // raises no notifications; any other value goes through the full change path.
            CYLocalDrataraReport cYLocalDrataraReport = new CYLocalDrataraReport();
            cYLocalDrataraReport.ReportID = reportID;
            return cYLocalDrataraReport;
        }

        #endregion
        #region Primitive Properties
        /// <summary>
        /// Entity key: not nullable, and it identifies the row to the ObjectStateManager, so two
        /// tracked instances must not share a ReportID.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ReportID
        {
            get
            {
                return _ReportID;
            }
            set
            {
                // With the guard, assigning the current key again does nothing. This matters
                // because the key of a tracked entity cannot be changed, and the guard stops an
                // assignment of the same value from reaching ReportPropertyChanging. For example,
                // with ReportID 5, setting 5 is a no-op and setting 6 raises the notifications.
                if (_ReportID != value)
                {
                    // ReportPropertyChanging has to run before the field changes so the state
                    // manager can record the original value, and ReportPropertyChanged afterwards
                    // marks the property as modified. Reversing the order would lose the original
                    // value.
                    ReportPropertyChanging("ReportID");
                    // For a non-nullable int, SetValidValue returns the value unchanged. The call
                    // is there so all properties share one pattern.
                    _ReportID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ReportID");
                }
            }
        }
        /// <summary>
        /// Backing field. Writing to it directly skips change tracking, so a later SaveChanges
        /// would not persist that value.
        /// </summary>
        private global::System.Int32 _ReportID;
    
        /// <summary>
        /// Optional display name. Unlike the key, this setter has no equality guard, so the
        /// notifications fire on every assignment, even when the value is the same.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ReportName
        {
            get
            {
                return _ReportName;
            }
            set
            {
                ReportPropertyChanging("ReportName");
                // The second argument true lets a null string through. With false, a null would
                // throw a ConstraintException.
                _ReportName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ReportName");
            }
        }
        private global::System.String _ReportName;
    
        /// <summary>
        /// Optional free-text setting. No format or existence check is made here, so whatever
        /// string is stored is what later readers receive.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ReportLocation
        {
            get
            {
                return _ReportLocation;
            }
            set
            {
                ReportPropertyChanging("ReportLocation");
                _ReportLocation = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ReportLocation");
            }
        }
        private global::System.String _ReportLocation;
    
        /// <summary>
        /// Optional free text, stored as given and nullable like the other string settings.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ReportDataSource
        {
            get
            {
                return _ReportDataSource;
            }
            set
            {
                ReportPropertyChanging("ReportDataSource");
                _ReportDataSource = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ReportDataSource");
            }
        }
        private global::System.String _ReportDataSource;
    
        /// <summary>
        /// Optional free text. Like the other settings, null is allowed and nothing is trimmed or
        /// validated before storage.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ReportBindingSourceDataMember
        {
            get
            {
                return _ReportBindingSourceDataMember;
            }
            set
            {
                ReportPropertyChanging("ReportBindingSourceDataMember");
                _ReportBindingSourceDataMember = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ReportBindingSourceDataMember");
            }
        }
        private global::System.String _ReportBindingSourceDataMember;
    
        /// <summary>
        /// Optional free text holding the report's parameter setting, kept as one string with no
        /// structure enforced by this class.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DrataraReportParameter
        {
            get
            {
                return _DrataraReportParameter;
            }
            set
            {
                ReportPropertyChanging("DrataraReportParameter");
                _DrataraReportParameter = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DrataraReportParameter");
            }
        }
        private global::System.String _DrataraReportParameter;
    
        /// <summary>
        /// Nullable category id with no navigation property in this class. Its name matches the key
        /// of CYLocalDrataraReportCategory, but no association between them is declared here, and
        /// null means no value.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ReportCategoryID
        {
            get
            {
                return _ReportCategoryID;
            }
            set
            {
                ReportPropertyChanging("ReportCategoryID");
                _ReportCategoryID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReportCategoryID");
            }
        }
        private Nullable<global::System.Int32> _ReportCategoryID;
    
        /// <summary>
        /// First of three name variants (En, De, Ar). Each is stored and nulled independently, and
        /// no property here falls back from one variant to another.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ReportNameEn
        {
            get
            {
                return _ReportNameEn;
            }
            set
            {
                ReportPropertyChanging("ReportNameEn");
                _ReportNameEn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ReportNameEn");
            }
        }
        private global::System.String _ReportNameEn;
    
        /// <summary>
        /// German-suffixed name variant, independent of the En and Ar variants and nullable.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ReportNameDe
        {
            get
            {
                return _ReportNameDe;
            }
            set
            {
                ReportPropertyChanging("ReportNameDe");
                _ReportNameDe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ReportNameDe");
            }
        }
        private global::System.String _ReportNameDe;
    
        /// <summary>
        /// Ar-suffixed name variant, stored as given and nullable.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ReportNameAr
        {
            get
            {
                return _ReportNameAr;
            }
            set
            {
                ReportPropertyChanging("ReportNameAr");
                _ReportNameAr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ReportNameAr");
            }
        }
        private global::System.String _ReportNameAr;
    
        /// <summary>
        /// First of three description variants. Like the names, each is independently nullable.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ReportDescriptionEn
        {
            get
            {
                return _ReportDescriptionEn;
            }
            set
            {
                ReportPropertyChanging("ReportDescriptionEn");
                _ReportDescriptionEn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ReportDescriptionEn");
            }
        }
        private global::System.String _ReportDescriptionEn;
    
        /// <summary>
        /// De-suffixed description variant, stored as given.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ReportDescriptionDe
        {
            get
            {
                return _ReportDescriptionDe;
            }
            set
            {
                ReportPropertyChanging("ReportDescriptionDe");
                _ReportDescriptionDe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ReportDescriptionDe");
            }
        }
        private global::System.String _ReportDescriptionDe;
    
        /// <summary>
        /// Ar-suffixed description variant, stored as given.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ReportDescriptionAr
        {
            get
            {
                return _ReportDescriptionAr;
            }
            set
            {
                ReportPropertyChanging("ReportDescriptionAr");
                _ReportDescriptionAr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ReportDescriptionAr");
            }
        }
        private global::System.String _ReportDescriptionAr;
    
        /// <summary>
        /// GetCYLocalDrataraReports orders its results by this value. Null is allowed, and where
        /// null rows sort is left to the database's ordering rules.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SortingPosition
        {
            get
            {
                return _SortingPosition;
            }
            set
            {
                ReportPropertyChanging("SortingPosition");
                _SortingPosition = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SortingPosition");
            }
        }
        private Nullable<global::System.Int32> _SortingPosition;
    
        /// <summary>
        /// Three-state flag. GetCYLocalDrataraReports keeps only rows where it equals true, so both
        /// null and false hide a report from that list.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> Acive
        {
            get
            {
                return _Acive;
            }
            set
            {
                ReportPropertyChanging("Acive");
                _Acive = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Acive");
            }
        }
        private Nullable<global::System.Boolean> _Acive;
    
        /// <summary>
        /// Audit timestamp. Neither the factory nor the setter fills it, so it stays null unless
        /// the caller assigns it.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
    
        /// <summary>
        /// Audit user string, nullable and never set automatically by this class.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private global::System.String _CreatedBy;
    
        /// <summary>
        /// Audit timestamp for the last edit, assigned only by callers. Setting other properties
        /// does not touch it.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> EditedOn
        {
            get
            {
                return _EditedOn;
            }
            set
            {
                ReportPropertyChanging("EditedOn");
                _EditedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
            }
        }
        private Nullable<global::System.DateTime> _EditedOn;
    
        /// <summary>
        /// Audit user string for the last edit, nullable and assigned only by callers.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EditedBy
        {
            get
            {
                return _EditedBy;
            }
            set
            {
                ReportPropertyChanging("EditedBy");
                _EditedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
            }
        }
        private global::System.String _EditedBy;

        #endregion

    }
}
