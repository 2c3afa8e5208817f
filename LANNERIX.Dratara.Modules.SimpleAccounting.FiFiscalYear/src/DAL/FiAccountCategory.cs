/*---- Do not make changes. ---- */
// ReSharper disable InvocationIsSkipped
#pragma warning disable 1591

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.DAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="P2DrataraModel", Name="FiAccountCategory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FiAccountCategory : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new FiAccountCategory object.
        /// </summary>
        /// <param name="fiAccountCategoryID">Initial value of the FiAccountCategoryID property.</param>
        public static FiAccountCategory CreateFiAccountCategory(global::System.Int32 fiAccountCategoryID)
        {
            // Maps the P2DrataraModel FiAccountCategory entity onto an Entity Framework
            // EntityObject holding an integer key and three optional names, queried and saved
            // through the FiAccountCategory set of FiFiscalYearDataContext. All setters share one
            // order: partial Changing hook, ReportPropertyChanging, store through
            // StructuralObject.SetValidValue, ReportPropertyChanged, partial Changed hook. The
            // factory assigns only the key.
            return new FiAccountCategory { FiAccountCategoryID = fiAccountCategoryID };
        }
        #endregion
        #region Simple Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FiAccountCategoryID
        {
            get
            {
                return _FiAccountCategoryID;
            }
            set
            {
                // Because of this check, assigning the key its current value is skipped entirely.
                // With FiAccountCategoryID at 4, setting 4 again runs no hook and sends no
                // notification. A factory call with 0 matches the field's default and also skips
                // the block.
                if (_FiAccountCategoryID != value)
                {
                    OnFiAccountCategoryIDChanging(value);
                    // Must stay before the assignment and be matched by the ReportPropertyChanged
                    // call after it, because the change tracker expects the two reports in that
                    // order for the named property.
                    ReportPropertyChanging("FiAccountCategoryID");
                    _FiAccountCategoryID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FiAccountCategoryID");
                    OnFiAccountCategoryIDChanged();
                }
            }
        }
        /// <summary>
        /// Starts at 0 on a new object.
        /// </summary>
        private global::System.Int32 _FiAccountCategoryID;
        partial void OnFiAccountCategoryIDChanging(global::System.Int32 value);
        partial void OnFiAccountCategoryIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FiAccountCategoryNameEn
        {
            get
            {
                return _FiAccountCategoryNameEn;
            }
            set
            {
                // No equality check here: every assignment, even of the same string, runs both
                // hooks and both tracker notifications.
                OnFiAccountCategoryNameEnChanging(value);
                ReportPropertyChanging("FiAccountCategoryNameEn");
                // true allows null, matching IsNullable=true.
                _FiAccountCategoryNameEn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FiAccountCategoryNameEn");
                OnFiAccountCategoryNameEnChanged();
            }
        }
        private global::System.String _FiAccountCategoryNameEn;
        partial void OnFiAccountCategoryNameEnChanging(global::System.String value);
        partial void OnFiAccountCategoryNameEnChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FiAccountCategoryNameDe
        {
            get
            {
                return _FiAccountCategoryNameDe;
            }
            set
            {
                OnFiAccountCategoryNameDeChanging(value);
                ReportPropertyChanging("FiAccountCategoryNameDe");
                // Independent of the En and Ar names; any of the three may be null.
                _FiAccountCategoryNameDe = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FiAccountCategoryNameDe");
                OnFiAccountCategoryNameDeChanged();
            }
        }
        private global::System.String _FiAccountCategoryNameDe;
        partial void OnFiAccountCategoryNameDeChanging(global::System.String value);
        partial void OnFiAccountCategoryNameDeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FiAccountCategoryNameAr
        {
            get
            {
                return _FiAccountCategoryNameAr;
            }
            set
            {
                OnFiAccountCategoryNameArChanging(value);
                ReportPropertyChanging("FiAccountCategoryNameAr");
                _FiAccountCategoryNameAr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FiAccountCategoryNameAr");
                OnFiAccountCategoryNameArChanged();
            }
        }
        private global::System.String _FiAccountCategoryNameAr;
        partial void OnFiAccountCategoryNameArChanging(global::System.String value);
        partial void OnFiAccountCategoryNameArChanged();
    
        #endregion
    
    }
}

#pragma warning restore 1591
