namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.DAL {
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Model", Name="FiAccountPostingType")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class FiAccountPostingType : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new FiAccountPostingType object.
        /// </summary>
        /// <param name="fiAccountPostingTypeID">Initial value of the FiAccountPostingTypeID property.</param>
        public static FiAccountPostingType CreateFiAccountPostingType(global::System.Int32 fiAccountPostingTypeID) {
            FiAccountPostingType fiAccountPostingType = new FiAccountPostingType();
            fiAccountPostingType.FiAccountPostingTypeID = fiAccountPostingTypeID;
            return fiAccountPostingType;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 FiAccountPostingTypeID {
            get {
                return _FiAccountPostingTypeID;
            }
            set {
                if (_FiAccountPostingTypeID != value) {
                    OnFiAccountPostingTypeIDChanging(value);
                    ReportPropertyChanging("FiAccountPostingTypeID");
                    _FiAccountPostingTypeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FiAccountPostingTypeID");
                    OnFiAccountPostingTypeIDChanged();
                }
            }
        }
        private global::System.Int32 _FiAccountPostingTypeID;
        partial void OnFiAccountPostingTypeIDChanging(global::System.Int32 value);
        partial void OnFiAccountPostingTypeIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FiAccountPostingTypeNameEn {
            get {
                return _FiAccountPostingTypeNameEn;
            }
            set {
                OnFiAccountPostingTypeNameEnChanging(value);
                ReportPropertyChanging("FiAccountPostingTypeNameEn");
                _FiAccountPostingTypeNameEn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FiAccountPostingTypeNameEn");
                OnFiAccountPostingTypeNameEnChanged();
            }
        }
        private global::System.String _FiAccountPostingTypeNameEn;
        partial void OnFiAccountPostingTypeNameEnChanging(global::System.String value);
        partial void OnFiAccountPostingTypeNameEnChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FiAccountPostingTypeNameDe {
            get {
                return _FiAccountPostingTypeNameDe;
            }
            set {
                OnFiAccountPostingTypeNameDeChanging(value);
                ReportPropertyChanging("FiAccountPostingTypeNameDe");
                _FiAccountPostingTypeNameDe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FiAccountPostingTypeNameDe");
                OnFiAccountPostingTypeNameDeChanged();
            }
        }
        private global::System.String _FiAccountPostingTypeNameDe;
        partial void OnFiAccountPostingTypeNameDeChanging(global::System.String value);
        partial void OnFiAccountPostingTypeNameDeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FiAccountPostingTypeNameAr {
            get {
                return _FiAccountPostingTypeNameAr;
            }
            set {
                OnFiAccountPostingTypeNameArChanging(value);
                ReportPropertyChanging("FiAccountPostingTypeNameAr");
                _FiAccountPostingTypeNameAr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FiAccountPostingTypeNameAr");
                OnFiAccountPostingTypeNameArChanged();
            }
        }
        private global::System.String _FiAccountPostingTypeNameAr;
        partial void OnFiAccountPostingTypeNameArChanging(global::System.String value);
        partial void OnFiAccountPostingTypeNameArChanged();
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Model", Name="FiAccountType")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class FiAccountType : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new FiAccountType object.
        /// </summary>
        /// <param name="fiAccountTypeID">Initial value of the FiAccountTypeID property.</param>
        public static FiAccountType CreateFiAccountType(global::System.Int32 fiAccountTypeID) {
            FiAccountType fiAccountType = new FiAccountType();
            fiAccountType.FiAccountTypeID = fiAccountTypeID;
            return fiAccountType;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 FiAccountTypeID {
            get {
                return _FiAccountTypeID;
            }
            set {
                if (_FiAccountTypeID != value) {
                    OnFiAccountTypeIDChanging(value);
                    ReportPropertyChanging("FiAccountTypeID");
                    _FiAccountTypeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FiAccountTypeID");
                    OnFiAccountTypeIDChanged();
                }
            }
        }
        private global::System.Int32 _FiAccountTypeID;
        partial void OnFiAccountTypeIDChanging(global::System.Int32 value);
        partial void OnFiAccountTypeIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FiAccountTypeNameEn {
            get {
                return _FiAccountTypeNameEn;
            }
            set {
                OnFiAccountTypeNameEnChanging(value);
                ReportPropertyChanging("FiAccountTypeNameEn");
                _FiAccountTypeNameEn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FiAccountTypeNameDe {
            get {
                return _FiAccountTypeNameDe;
            }
            set {
                OnFiAccountTypeNameDeChanging(value);
                ReportPropertyChanging("FiAccountTypeNameDe");
                _FiAccountTypeNameDe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FiAccountTypeNameAr {
            get {
                return _FiAccountTypeNameAr;
            }
            set {
                OnFiAccountTypeNameArChanging(value);
                ReportPropertyChanging("FiAccountTypeNameAr");
                _FiAccountTypeNameAr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> FiAccountCategoryID {
            get {
                return _FiAccountCategoryID;
            }
            set {
                OnFiAccountCategoryIDChanging(value);
                ReportPropertyChanging("FiAccountCategoryID");
                _FiAccountCategoryID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiAccountCategoryID");
                OnFiAccountCategoryIDChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _FiAccountCategoryID;
        partial void OnFiAccountCategoryIDChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnFiAccountCategoryIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> FiAccountBalanceTypeID {
            get {
                return _FiAccountBalanceTypeID;
            }
            set {
                OnFiAccountBalanceTypeIDChanging(value);
                ReportPropertyChanging("FiAccountBalanceTypeID");
                _FiAccountBalanceTypeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiAccountBalanceTypeID");
                OnFiAccountBalanceTypeIDChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _FiAccountBalanceTypeID;
        partial void OnFiAccountBalanceTypeIDChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnFiAccountBalanceTypeIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> FiAccountPostingTypeID {
            get {
                return _FiAccountPostingTypeID;
            }
            set {
                OnFiAccountPostingTypeIDChanging(value);
                ReportPropertyChanging("FiAccountPostingTypeID");
                _FiAccountPostingTypeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiAccountPostingTypeID");
                OnFiAccountPostingTypeIDChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _FiAccountPostingTypeID;
        partial void OnFiAccountPostingTypeIDChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnFiAccountPostingTypeIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SortingPosition {
            get {
                return _SortingPosition;
            }
            set {
                OnSortingPositionChanging(value);
                ReportPropertyChanging("SortingPosition");
                _SortingPosition = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SortingPosition");
                OnSortingPositionChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _SortingPosition;
        partial void OnSortingPositionChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnSortingPositionChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CalculationSign {
            get {
                return _CalculationSign;
            }
            set {
                OnCalculationSignChanging(value);
                ReportPropertyChanging("CalculationSign");
                _CalculationSign = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CalculationSign");
                OnCalculationSignChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _CalculationSign;
        partial void OnCalculationSignChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnCalculationSignChanged();
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Model", Name="FiFiscalYear")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class FiFiscalYear : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new FiFiscalYear object.
        /// </summary>
        /// <param name="fiscalYearID">Initial value of the FiscalYearID property.</param>
        public static FiFiscalYear CreateFiFiscalYear(global::System.Int32 fiscalYearID) {
            FiFiscalYear fiFiscalYear = new FiFiscalYear();
            fiFiscalYear.FiscalYearID = fiscalYearID;
            return fiFiscalYear;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 FiscalYearID {
            get {
                return _FiscalYearID;
            }
            set {
                if (_FiscalYearID != value) {
                    OnFiscalYearIDChanging(value);
                    ReportPropertyChanging("FiscalYearID");
                    _FiscalYearID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FiscalYearID");
                    OnFiscalYearIDChanged();
                }
            }
        }
        private global::System.Int32 _FiscalYearID;
        partial void OnFiscalYearIDChanging(global::System.Int32 value);
        partial void OnFiscalYearIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FiscalYearName {
            get {
                return _FiscalYearName;
            }
            set {
                OnFiscalYearNameChanging(value);
                ReportPropertyChanging("FiscalYearName");
                _FiscalYearName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FiscalYearName");
                OnFiscalYearNameChanged();
            }
        }
        private global::System.String _FiscalYearName;
        partial void OnFiscalYearNameChanging(global::System.String value);
        partial void OnFiscalYearNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> FiscalYearStartDate {
            get {
                return _FiscalYearStartDate;
            }
            set {
                OnFiscalYearStartDateChanging(value);
                ReportPropertyChanging("FiscalYearStartDate");
                _FiscalYearStartDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiscalYearStartDate");
                OnFiscalYearStartDateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _FiscalYearStartDate;
        partial void OnFiscalYearStartDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnFiscalYearStartDateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> FiscalYearEndDate {
            get {
                return _FiscalYearEndDate;
            }
            set {
                OnFiscalYearEndDateChanging(value);
                ReportPropertyChanging("FiscalYearEndDate");
                _FiscalYearEndDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiscalYearEndDate");
                OnFiscalYearEndDateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _FiscalYearEndDate;
        partial void OnFiscalYearEndDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnFiscalYearEndDateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> StatusID {
            get {
                return _StatusID;
            }
            set {
                OnStatusIDChanging(value);
                ReportPropertyChanging("StatusID");
                _StatusID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StatusID");
                OnStatusIDChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _StatusID;
        partial void OnStatusIDChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnStatusIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreatedOn {
            get {
                return _CreatedOn;
            }
            set {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreatedOn;
        partial void OnCreatedOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnCreatedOnChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreatedBy {
            get {
                return _CreatedBy;
            }
            set {
                OnCreatedByChanging(value);
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
                OnCreatedByChanged();
            }
        }
        private global::System.String _CreatedBy;
        partial void OnCreatedByChanging(global::System.String value);
        partial void OnCreatedByChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EditedOn {
            get {
                return _EditedOn;
            }
            set {
                OnEditedOnChanging(value);
                ReportPropertyChanging("EditedOn");
                _EditedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
                OnEditedOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _EditedOn;
        partial void OnEditedOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnEditedOnChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EditedBy {
            get {
                return _EditedBy;
            }
            set {
                OnEditedByChanging(value);
                ReportPropertyChanging("EditedBy");
                _EditedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
                OnEditedByChanged();
            }
        }
        private global::System.String _EditedBy;
        partial void OnEditedByChanging(global::System.String value);
        partial void OnEditedByChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] TStamp {
            get {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_TStamp);
            }
            set {
                OnTStampChanging(value);
                ReportPropertyChanging("TStamp");
                _TStamp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
                OnTStampChanged();
            }
        }
        private global::System.Byte[] _TStamp;
        partial void OnTStampChanging(global::System.Byte[] value);
        partial void OnTStampChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> NextYearID {
            get {
                return _NextYearID;
            }
            set {
                OnNextYearIDChanging(value);
                ReportPropertyChanging("NextYearID");
                _NextYearID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NextYearID");
                OnNextYearIDChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _NextYearID;
        partial void OnNextYearIDChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnNextYearIDChanged();
        #endregion
    
    }
    #endregion
    
}
