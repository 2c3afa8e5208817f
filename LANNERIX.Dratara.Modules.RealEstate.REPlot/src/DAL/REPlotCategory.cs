/*
 * Maps one plot category record of the REPlotDataModel conceptual model onto an Entity Framework
 * entity object. The record is keyed by an integer id and holds a name and a description in three
 * language variants, a nullable sort position and audit stamps. CreateREPlotCategory builds an
 * instance with only the key set, and every other property starts null until assigned or loaded.
 * Each setter wraps its field write between ReportPropertyChanging and ReportPropertyChanged, so
 * the object context's change tracker sees the old and new value and can persist the edit.
 * DataContract with IsReference=true keeps object identity when instances are serialized.
 */
namespace LANNERIX.Dratara.Modules.RealEstate.REPlot.DAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="REPlotDataModel", Name="REPlotCategory")]
    [DataContractAttribute(IsReference=true)]
    public class REPlotCategory : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new REPlotCategory object.
        /// </summary>
        /// <param name="plotCategoryID">Initial value of the PlotCategoryID property.</param>
        public static REPlotCategory CreateREPlotCategory(global::System.Int32 plotCategoryID)
        {
            // The parameterless constructor leaves every nullable property null and the key at 0.
            // Assigning the key then goes through the setter, so CreateREPlotCategory(7) raises
            // both notifications, while CreateREPlotCategory(0) raises none because the value
            // already matches.
            REPlotCategory rePlotCategory = new REPlotCategory();
            rePlotCategory.PlotCategoryID = plotCategoryID;
            return rePlotCategory;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PlotCategoryID
        {
            get
            {
                return _PlotCategoryID;
            }
            set
            {
                // The equality guard means re-assigning the current key raises no notifications.
                // The Entity Framework change tracker refuses key edits on an entity it already
                // tracks, so only a real change of id reaches it.
                if (_PlotCategoryID != value)
                {
                    ReportPropertyChanging("PlotCategoryID");
                    // For a non-nullable Int32, SetValidValue passes the value through unchanged.
                    // The bracketing calls are what record the edit, so a direct write to the
                    // field would bypass tracking.
                    _PlotCategoryID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PlotCategoryID");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. It holds 0 until the factory, a setter or the loader
        /// assigns it.
        /// </summary>
        private global::System.Int32 _PlotCategoryID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CategoryNameEn
        {
            get
            {
                return _CategoryNameEn;
            }
            set
            {
                // Unlike the key setter there is no equality check, so assigning the same string
                // again still reports a change and the tracker marks this property modified.
                ReportPropertyChanging("CategoryNameEn");
                // The true argument lets null through, matching IsNullable=true on the attribute.
                // With false, a null assignment would throw instead of being stored.
                _CategoryNameEn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CategoryNameEn");
            }
        }
        private global::System.String _CategoryNameEn;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CategoryNameDe
        {
            get
            {
                return _CategoryNameDe;
            }
            set
            {
                // The string passed to the notifications must match the property name exactly,
                // because the tracker looks the member up by that name; a mismatch throws at run
                // time.
                ReportPropertyChanging("CategoryNameDe");
                _CategoryNameDe = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CategoryNameDe");
            }
        }
        private global::System.String _CategoryNameDe;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CategoryNameAr
        {
            get
            {
                return _CategoryNameAr;
            }
            set
            {
                ReportPropertyChanging("CategoryNameAr");
                // Same nullable-string pattern as the other language variants, so any of the three
                // names may be null independently of the others.
                _CategoryNameAr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CategoryNameAr");
            }
        }
        private global::System.String _CategoryNameAr;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CategoryDescriptionEn
        {
            get
            {
                return _CategoryDescriptionEn;
            }
            set
            {
                ReportPropertyChanging("CategoryDescriptionEn");
                // Descriptions follow the name properties: nullable, always reported as changed on
                // assignment, and with no length or content check in this class.
                _CategoryDescriptionEn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CategoryDescriptionEn");
            }
        }
        private global::System.String _CategoryDescriptionEn;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CategoryDescriptionDe
        {
            get
            {
                return _CategoryDescriptionDe;
            }
            set
            {
                ReportPropertyChanging("CategoryDescriptionDe");
                _CategoryDescriptionDe = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CategoryDescriptionDe");
            }
        }
        private global::System.String _CategoryDescriptionDe;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CategoryDescriptionAr
        {
            get
            {
                return _CategoryDescriptionAr;
            }
            set
            {
                ReportPropertyChanging("CategoryDescriptionAr");
                _CategoryDescriptionAr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CategoryDescriptionAr");
            }
        }
        private global::System.String _CategoryDescriptionAr;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SortingPosition
        {
            get
            {
                return _SortingPosition;
            }
            set
            {
                ReportPropertyChanging("SortingPosition");
                // SetValidValue on a Nullable<int> accepts null, so an unset position stays null
                // rather than becoming 0. Callers that sort by it must decide where null values
                // go.
                _SortingPosition = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SortingPosition");
            }
        }
        private Nullable<global::System.Int32> _SortingPosition;

        /// <summary>
        /// None of the audit properties are filled anywhere in this class. Callers set CreatedOn,
        /// CreatedBy, EditedOn and EditedBy themselves, and each one is tracked like any other
        /// column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
                // A null date is stored as null. There is no default to the current time, so an
                // unset CreatedOn is persisted as a missing value.
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
                // EditedOn is not updated automatically when other properties change. Only an
                // explicit assignment here moves it.
                _EditedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
            }
        }
        private Nullable<global::System.DateTime> _EditedOn;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
                // EditedBy uses the same nullable-string rule as CreatedBy, so clearing it with
                // null is allowed.
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
            }
        }
        private global::System.String _EditedBy;
        #endregion
    
    }
}
