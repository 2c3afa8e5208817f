namespace LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.DAL
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="P2DrataraModel", Name="CCVisitCategory")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class CCVisitCategory : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CCVisitCategory object.
        /// </summary>
        /// <param name="categoryID">Initial value of the CategoryID property.</param>
        public static CCVisitCategory CreateCCVisitCategory(global::System.Int32 categoryID)
        {
            return new CCVisitCategory
            {
                CategoryID = categoryID,
            };
        }
        
        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CategoryID
        {
            get
            {
                
                return _CategoryID;
            }
            set
            {
                if (_CategoryID != value)
                {
                    OnCategoryIDChanging(value);
                    ReportPropertyChanging("CategoryID");
                    _CategoryID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CategoryID");
                    OnCategoryIDChanged();
                }
            }
        }
        private global::System.Int32 _CategoryID;
        partial void OnCategoryIDChanging(global::System.Int32 value);
        partial void OnCategoryIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                OnCategoryNameEnChanging(value);
                ReportPropertyChanging("CategoryNameEn");
                _CategoryNameEn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CategoryNameEn");
                OnCategoryNameEnChanged();
            }
        }
        private global::System.String _CategoryNameEn;
        partial void OnCategoryNameEnChanging(global::System.String value);
        partial void OnCategoryNameEnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                OnCategoryNameArChanging(value);
                ReportPropertyChanging("CategoryNameAr");
                _CategoryNameAr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CategoryNameAr");
                OnCategoryNameArChanged();
            }
        }
        private global::System.String _CategoryNameAr;
        partial void OnCategoryNameArChanging(global::System.String value);
        partial void OnCategoryNameArChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                OnCategoryNameDeChanging(value);
                ReportPropertyChanging("CategoryNameDe");
                _CategoryNameDe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CategoryNameDe");
                OnCategoryNameDeChanged();
            }
        }
        private global::System.String _CategoryNameDe;
        partial void OnCategoryNameDeChanging(global::System.String value);
        partial void OnCategoryNameDeChanged();

        #endregion

    
    }
}
