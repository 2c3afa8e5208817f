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
    [EdmEntityTypeAttribute(NamespaceName="P2DrataraModel", Name="FiAccountPostingType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FiAccountPostingType : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new FiAccountPostingType object.
        /// </summary>
        /// <param name="fiAccountPostingTypeID">Initial value of the FiAccountPostingTypeID property.</param>
        public static FiAccountPostingType CreateFiAccountPostingType(global::System.Int32 fiAccountPostingTypeID)
        {
            // Maps the P2DrataraModel FiAccountPostingType entity onto an Entity Framework
            // EntityObject with an integer key and three optional names, available through the
            // FiAccountPostingType set of FiFiscalYearDataContext. Each setter runs the Changing
            // hook, reports the change, stores the value via StructuralObject.SetValidValue,
            // reports completion and runs the Changed hook, in that order.
            // CreateFiAccountPostingType fills only the key, so the names start as null.
            return new FiAccountPostingType { FiAccountPostingTypeID = fiAccountPostingTypeID };
        }
        #endregion
        #region Simple Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FiAccountPostingTypeID
        {
            get
            {
                return _FiAccountPostingTypeID;
            }
            set
            {
                // An assignment equal to the stored key returns without effect. For example, if
                // FiAccountPostingTypeID is 1, setting 1 calls neither hook nor the tracker.
                // CreateFiAccountPostingType(0) does the same, since 0 is the field's default.
                if (_FiAccountPostingTypeID != value)
                {
                    // The hook receives the proposed key before _FiAccountPostingTypeID is
                    // overwritten. It does nothing unless another part of this partial class
                    // implements it.
                    OnFiAccountPostingTypeIDChanging(value);
                    ReportPropertyChanging("FiAccountPostingTypeID");
                    // Any int is stored; Int32 has no null case to reject.
                    _FiAccountPostingTypeID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FiAccountPostingTypeID");
                    OnFiAccountPostingTypeIDChanged();
                }
            }
        }
        /// <summary>
        /// 0 until assigned through the factory or the setter.
        /// </summary>
        private global::System.Int32 _FiAccountPostingTypeID;
        partial void OnFiAccountPostingTypeIDChanging(global::System.Int32 value);
        partial void OnFiAccountPostingTypeIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FiAccountPostingTypeNameEn
        {
            get
            {
                return _FiAccountPostingTypeNameEn;
            }
            set
            {
                // Name setters lack the key's equality guard, so repeating the same value still
                // runs every hook and notification.
                OnFiAccountPostingTypeNameEnChanging(value);
                ReportPropertyChanging("FiAccountPostingTypeNameEn");
                // The true argument permits null, consistent with IsNullable=true on the
                // attribute.
                _FiAccountPostingTypeNameEn = StructuralObject.SetValidValue(value, true);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FiAccountPostingTypeNameDe
        {
            get
            {
                return _FiAccountPostingTypeNameDe;
            }
            set
            {
                OnFiAccountPostingTypeNameDeChanging(value);
                ReportPropertyChanging("FiAccountPostingTypeNameDe");
                // Set independently of the other two names; none is required.
                _FiAccountPostingTypeNameDe = StructuralObject.SetValidValue(value, true);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FiAccountPostingTypeNameAr
        {
            get
            {
                return _FiAccountPostingTypeNameAr;
            }
            set
            {
                OnFiAccountPostingTypeNameArChanging(value);
                ReportPropertyChanging("FiAccountPostingTypeNameAr");
                _FiAccountPostingTypeNameAr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FiAccountPostingTypeNameAr");
                OnFiAccountPostingTypeNameArChanged();
            }
        }
        private global::System.String _FiAccountPostingTypeNameAr;
        partial void OnFiAccountPostingTypeNameArChanging(global::System.String value);
        partial void OnFiAccountPostingTypeNameArChanged();
    
        #endregion
    
    }
}

#pragma warning restore 1591
