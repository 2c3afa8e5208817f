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
    [EdmEntityTypeAttribute(NamespaceName="P2DrataraModel", Name="FiAccountBalanceType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FiAccountBalanceType : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new FiAccountBalanceType object.
        /// </summary>
        /// <param name="fiAccountBalanceTypeID">Initial value of the FiAccountBalanceTypeID property.</param>
        public static FiAccountBalanceType CreateFiAccountBalanceType(global::System.Int32 fiAccountBalanceTypeID)
        {
            // Maps the P2DrataraModel FiAccountBalanceType entity, an integer key plus three
            // optional names, onto an Entity Framework EntityObject that is reachable through the
            // FiAccountBalanceType set of FiFiscalYearDataContext. Each setter calls a partial
            // Changing hook, reports the change to the tracker, stores the value through
            // StructuralObject.SetValidValue, reports completion and calls a partial Changed hook.
            // The factory sets only the key and leaves all three names null.
            return new FiAccountBalanceType { FiAccountBalanceTypeID = fiAccountBalanceTypeID };
        }
        #endregion
        #region Simple Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FiAccountBalanceTypeID
        {
            get
            {
                return _FiAccountBalanceTypeID;
            }
            set
            {
                // Setting the key to the value it already holds does nothing. For example, if
                // FiAccountBalanceTypeID is 2, assigning 2 skips both hooks and both reports.
                // CreateFiAccountBalanceType(0) leaves the default 0 in place without entering
                // this block.
                if (_FiAccountBalanceTypeID != value)
                {
                    OnFiAccountBalanceTypeIDChanging(value);
                    ReportPropertyChanging("FiAccountBalanceTypeID");
                    // A non-nullable Int32, so every int is accepted and stored.
                    _FiAccountBalanceTypeID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FiAccountBalanceTypeID");
                    // Called after the tracker has been told the change is complete, so an
                    // implementation sees the new key.
                    OnFiAccountBalanceTypeIDChanged();
                }
            }
        }
        /// <summary>
        /// Holds 0 until the factory or the setter assigns another value.
        /// </summary>
        private global::System.Int32 _FiAccountBalanceTypeID;
        partial void OnFiAccountBalanceTypeIDChanging(global::System.Int32 value);
        partial void OnFiAccountBalanceTypeIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FiAccountBalanceTypeNameEn
        {
            get
            {
                return _FiAccountBalanceTypeNameEn;
            }
            set
            {
                // The name setters have no equality check. Assigning an identical string still
                // notifies the change tracker and runs both partial hooks.
                OnFiAccountBalanceTypeNameEnChanging(value);
                ReportPropertyChanging("FiAccountBalanceTypeNameEn");
                // Passing true accepts null, in line with IsNullable=true on the attribute.
                _FiAccountBalanceTypeNameEn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FiAccountBalanceTypeNameEn");
                OnFiAccountBalanceTypeNameEnChanged();
            }
        }
        private global::System.String _FiAccountBalanceTypeNameEn;
        partial void OnFiAccountBalanceTypeNameEnChanging(global::System.String value);
        partial void OnFiAccountBalanceTypeNameEnChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FiAccountBalanceTypeNameDe
        {
            get
            {
                return _FiAccountBalanceTypeNameDe;
            }
            set
            {
                OnFiAccountBalanceTypeNameDeChanging(value);
                ReportPropertyChanging("FiAccountBalanceTypeNameDe");
                // Stored independently of the other two name properties; none of them is required.
                _FiAccountBalanceTypeNameDe = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FiAccountBalanceTypeNameDe");
                OnFiAccountBalanceTypeNameDeChanged();
            }
        }
        private global::System.String _FiAccountBalanceTypeNameDe;
        partial void OnFiAccountBalanceTypeNameDeChanging(global::System.String value);
        partial void OnFiAccountBalanceTypeNameDeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FiAccountBalanceTypeNameAr
        {
            get
            {
                return _FiAccountBalanceTypeNameAr;
            }
            set
            {
                OnFiAccountBalanceTypeNameArChanging(value);
                ReportPropertyChanging("FiAccountBalanceTypeNameAr");
                _FiAccountBalanceTypeNameAr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FiAccountBalanceTypeNameAr");
                OnFiAccountBalanceTypeNameArChanged();
            }
        }
        private global::System.String _FiAccountBalanceTypeNameAr;
        partial void OnFiAccountBalanceTypeNameArChanging(global::System.String value);
        partial void OnFiAccountBalanceTypeNameArChanged();
    
        #endregion
    
    }
}

#pragma warning restore 1591
