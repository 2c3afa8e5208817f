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
    [EdmEntityTypeAttribute(NamespaceName="P2DrataraModel", Name="FiAccountType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FiAccountType : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new FiAccountType object.
        /// </summary>
        /// <param name="fiAccountTypeID">Initial value of the FiAccountTypeID property.</param>
        public static FiAccountType CreateFiAccountType(global::System.Int32 fiAccountTypeID)
        {
            // Maps the P2DrataraModel FiAccountType entity onto an Entity Framework EntityObject,
            // reached through the FiAccountType set of FiFiscalYearDataContext. Beside a key and
            // three optional names, it holds nullable integer IDs for a category, a balance type
            // and a posting type, plus a sorting position and a calculation sign. Every setter
            // calls the partial Changing hook, reports the change, stores the value through
            // StructuralObject.SetValidValue, reports completion and calls the partial Changed
            // hook. Only the key setter skips this when the value is unchanged, and the factory
            // sets only the key.
            return new FiAccountType { FiAccountTypeID = fiAccountTypeID };
        }
        #endregion
        #region Simple Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FiAccountTypeID
        {
            get
            {
                return _FiAccountTypeID;
            }
            set
            {
                // Reassigning the current key is a no-op. With FiAccountTypeID at 9, setting 9
                // runs no hooks and sends no change reports. CreateFiAccountType(0) also skips
                // this block, because 0 is the field's default.
                if (_FiAccountTypeID != value)
                {
                    // The hook sees the new key while the field still holds the old one. It is
                    // empty unless another part of this partial class implements it.
                    OnFiAccountTypeIDChanging(value);
                    ReportPropertyChanging("FiAccountTypeID");
                    _FiAccountTypeID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FiAccountTypeID");
                    OnFiAccountTypeIDChanged();
                }
            }
        }
        /// <summary>
        /// Remains 0 until the factory or the setter assigns another value.
        /// </summary>
        private global::System.Int32 _FiAccountTypeID;
        partial void OnFiAccountTypeIDChanging(global::System.Int32 value);
        partial void OnFiAccountTypeIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FiAccountTypeNameEn
        {
            get
            {
                return _FiAccountTypeNameEn;
            }
            set
            {
                // No equality guard: assigning the same name again still notifies the change
                // tracker and runs both hooks.
                OnFiAccountTypeNameEnChanging(value);
                ReportPropertyChanging("FiAccountTypeNameEn");
                // true admits null, matching IsNullable=true.
                _FiAccountTypeNameEn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FiAccountTypeNameEn");
                OnFiAccountTypeNameEnChanged();
            }
        }
        private global::System.String _FiAccountTypeNameEn;
        partial void OnFiAccountTypeNameEnChanging(global::System.String value);
        partial void OnFiAccountTypeNameEnChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FiAccountTypeNameDe
        {
            get
            {
                return _FiAccountTypeNameDe;
            }
            set
            {
                OnFiAccountTypeNameDeChanging(value);
                ReportPropertyChanging("FiAccountTypeNameDe");
                _FiAccountTypeNameDe = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FiAccountTypeNameDe");
                OnFiAccountTypeNameDeChanged();
            }
        }
        private global::System.String _FiAccountTypeNameDe;
        partial void OnFiAccountTypeNameDeChanging(global::System.String value);
        partial void OnFiAccountTypeNameDeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FiAccountTypeNameAr
        {
            get
            {
                return _FiAccountTypeNameAr;
            }
            set
            {
                OnFiAccountTypeNameArChanging(value);
                ReportPropertyChanging("FiAccountTypeNameAr");
                _FiAccountTypeNameAr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FiAccountTypeNameAr");
                OnFiAccountTypeNameArChanged();
            }
        }
        private global::System.String _FiAccountTypeNameAr;
        partial void OnFiAccountTypeNameArChanging(global::System.String value);
        partial void OnFiAccountTypeNameArChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> FiAccountCategoryID
        {
            get
            {
                return _FiAccountCategoryID;
            }
            set
            {
                // Stored as a nullable integer, not as a FiAccountCategory object. Code that needs
                // the category looks it up itself, for example in the FiAccountCategory set of
                // FiFiscalYearDataContext. The setter accepts any int or null without checking
                // that such a category exists.
                OnFiAccountCategoryIDChanging(value);
                ReportPropertyChanging("FiAccountCategoryID");
                _FiAccountCategoryID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiAccountCategoryID");
                OnFiAccountCategoryIDChanged();
            }
        }
        private Nullable<global::System.Int32> _FiAccountCategoryID;
        partial void OnFiAccountCategoryIDChanging(Nullable<global::System.Int32> value);
        partial void OnFiAccountCategoryIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> FiAccountBalanceTypeID
        {
            get
            {
                return _FiAccountBalanceTypeID;
            }
            set
            {
                // A nullable ID resolved by callers against the FiAccountBalanceType set. Null
                // means no balance type is recorded, and any int is stored unchecked.
                OnFiAccountBalanceTypeIDChanging(value);
                ReportPropertyChanging("FiAccountBalanceTypeID");
                _FiAccountBalanceTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiAccountBalanceTypeID");
                OnFiAccountBalanceTypeIDChanged();
            }
        }
        private Nullable<global::System.Int32> _FiAccountBalanceTypeID;
        partial void OnFiAccountBalanceTypeIDChanging(Nullable<global::System.Int32> value);
        partial void OnFiAccountBalanceTypeIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> FiAccountPostingTypeID
        {
            get
            {
                return _FiAccountPostingTypeID;
            }
            set
            {
                // A nullable ID resolved by callers against the FiAccountPostingType set. Like the
                // other reference IDs, it is stored as given.
                OnFiAccountPostingTypeIDChanging(value);
                ReportPropertyChanging("FiAccountPostingTypeID");
                _FiAccountPostingTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiAccountPostingTypeID");
                OnFiAccountPostingTypeIDChanged();
            }
        }
        private Nullable<global::System.Int32> _FiAccountPostingTypeID;
        partial void OnFiAccountPostingTypeIDChanging(Nullable<global::System.Int32> value);
        partial void OnFiAccountPostingTypeIDChanged();
        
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
                // Null is allowed, and the value is not compared with other account types, so
                // equal positions can coexist.
                OnSortingPositionChanging(value);
                ReportPropertyChanging("SortingPosition");
                _SortingPosition = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SortingPosition");
                OnSortingPositionChanged();
            }
        }
        private Nullable<global::System.Int32> _SortingPosition;
        partial void OnSortingPositionChanging(Nullable<global::System.Int32> value);
        partial void OnSortingPositionChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CalculationSign
        {
            get
            {
                return _CalculationSign;
            }
            set
            {
                // The setter accepts any int or null; nothing in this class limits CalculationSign
                // to particular values or applies it to any amount.
                OnCalculationSignChanging(value);
                ReportPropertyChanging("CalculationSign");
                // A Nullable<Int32> passes through SetValidValue without a null check, so null is
                // stored and clears the sign.
                _CalculationSign = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CalculationSign");
                OnCalculationSignChanged();
            }
        }
        private Nullable<global::System.Int32> _CalculationSign;
        partial void OnCalculationSignChanging(Nullable<global::System.Int32> value);
        partial void OnCalculationSignChanged();
    
        #endregion
    
    }
}

#pragma warning restore 1591
