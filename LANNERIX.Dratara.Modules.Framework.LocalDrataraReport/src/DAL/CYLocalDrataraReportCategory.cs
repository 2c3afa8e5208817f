/*
 * Defines the entity object for one report category in the Entity Framework model: an integer key,
 * an optional parent category id, names and descriptions in three language variants, a sort
 * position and audit fields. Like the report entity, each setter notifies the change tracker
 * before and after it stores the value. LocalDrataraReportDAL.fiGetCYLocalDrataraReportCategories
 * reads every row, orders the rows by SortingPosition and copies them into Category objects.
 */
using System;

namespace LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.DAL
{
    /// <summary>
    /// Mapped to the conceptual type CYLocalDrataraReportCategory. IsReference on the data contract
    /// keeps shared instances as references when serialized.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Models.Framework.LocalDrataraReport.DAL", Name="CYLocalDrataraReportCategory")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class CYLocalDrataraReportCategory : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CYLocalDrataraReportCategory object.
        /// </summary>
        /// <param name="reportCategoryID">Initial value of the ReportCategoryID property.</param>
        public static CYLocalDrataraReportCategory CreateCYLocalDrataraReportCategory(global::System.Int32 reportCategoryID)
        {
            // Sets only the key, and all other properties stay null. A key of 0 equals the field's
            // default, so the setter's guard skips its notifications.
            CYLocalDrataraReportCategory cYLocalDrataraReportCategory = new CYLocalDrataraReportCategory();
            cYLocalDrataraReportCategory.ReportCategoryID = reportCategoryID;
            return cYLocalDrataraReportCategory;
        }

        #endregion
        #region Primitive Properties
        /// <summary>
        /// Entity key, not nullable. The DAL copies it into Category.ID.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ReportCategoryID
        {
            get
            {
                return _ReportCategoryID;
            }
            set
            {
                // Skips the notifications when the key is unchanged, so assigning the same value
                // to a tracked category never tries to modify its key.
                if (_ReportCategoryID != value)
                {
                    // Changing before the store and Changed after it lets the state manager
                    // capture the original value and then mark the property as modified.
                    ReportPropertyChanging("ReportCategoryID");
                    _ReportCategoryID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ReportCategoryID");
                }
            }
        }
        /// <summary>
        /// Backing field. Writing to it directly would bypass change tracking.
        /// </summary>
        private global::System.Int32 _ReportCategoryID;
    
        /// <summary>
        /// Optional reference to another category's id. The DAL turns null into -1, so a top-level
        /// category with a null parent reaches callers as ParentCategoryID -1.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ReportParentCategoryID
        {
            get
            {
                return _ReportParentCategoryID;
            }
            set
            {
                ReportPropertyChanging("ReportParentCategoryID");
                // SetValidValue passes a nullable int through unchanged, null included.
                _ReportParentCategoryID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReportParentCategoryID");
            }
        }
        private Nullable<global::System.Int32> _ReportParentCategoryID;
    
        /// <summary>
        /// Copied into Category.NameEn. Null is allowed and passed through as null.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CategoryNameEn
        {
            get
            {
                return _CategoryNameEn;
            }
            set
            {
                ReportPropertyChanging("CategoryNameEn");
                _CategoryNameEn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CategoryNameEn");
            }
        }
        private global::System.String _CategoryNameEn;
    
        /// <summary>
        /// Copied into Category.NameDe, null included.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CategoryNameDe
        {
            get
            {
                return _CategoryNameDe;
            }
            set
            {
                ReportPropertyChanging("CategoryNameDe");
                _CategoryNameDe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CategoryNameDe");
            }
        }
        private global::System.String _CategoryNameDe;
    
        /// <summary>
        /// Copied into Category.NameAr, null included.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CategoryNameAr
        {
            get
            {
                return _CategoryNameAr;
            }
            set
            {
                ReportPropertyChanging("CategoryNameAr");
                _CategoryNameAr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CategoryNameAr");
            }
        }
        private global::System.String _CategoryNameAr;
    
        /// <summary>
        /// Copied into Category.DescriptionEn. Like the other strings, it is stored without
        /// validation.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CategoryDescriptionEn
        {
            get
            {
                return _CategoryDescriptionEn;
            }
            set
            {
                ReportPropertyChanging("CategoryDescriptionEn");
                _CategoryDescriptionEn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CategoryDescriptionEn");
            }
        }
        private global::System.String _CategoryDescriptionEn;
    
        /// <summary>
        /// Copied into Category.DescriptionDe.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CategoryDescriptionDe
        {
            get
            {
                return _CategoryDescriptionDe;
            }
            set
            {
                ReportPropertyChanging("CategoryDescriptionDe");
                _CategoryDescriptionDe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CategoryDescriptionDe");
            }
        }
        private global::System.String _CategoryDescriptionDe;
    
        /// <summary>
        /// Copied into Category.DescriptionAr.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CategoryDescriptionAr
        {
            get
            {
                return _CategoryDescriptionAr;
            }
            set
            {
                ReportPropertyChanging("CategoryDescriptionAr");
                _CategoryDescriptionAr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CategoryDescriptionAr");
            }
        }
        private global::System.String _CategoryDescriptionAr;
    
        /// <summary>
        /// The DAL orders categories by this value before building the list. It is not copied into
        /// Category, so callers receive the order but not the number.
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
        /// Audit timestamp, left null by the factory and never set automatically.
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
        /// Audit user string, assigned only by callers.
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
        /// Last-edit timestamp, assigned only by callers.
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
        /// Last-edit user string, assigned only by callers.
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
