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
    [EdmEntityTypeAttribute(NamespaceName="P2DrataraModel", Name="FiAccount")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FiAccount : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new FiAccount object.
        /// </summary>
        /// <param name="fiAccountID">Initial value of the FiAccountID property.</param>
        /// <param name="fiAccountFiscalYearID">Initial value of the FiAccountFiscalYearID property.</param>
        public static FiAccount CreateFiAccount(global::System.Int32 fiAccountID, global::System.Int32 fiAccountFiscalYearID)
        {
            // Maps one FiAccount entity of the P2DrataraModel onto an Entity Framework
            // EntityObject, so instances can be queried and saved through the FiAccount set of
            // FiFiscalYearDataContext and passed through binary or data-contract serialization.
            // Every property setter follows one sequence: call an optional partial Changing hook
            // with the incoming value, report the coming change to the change tracker, store the
            // value through StructuralObject.SetValidValue, report the finished change, then call
            // the partial Changed hook. The factory fills only the two non-nullable properties,
            // and every other property starts as null. Only the key property FiAccountID skips the
            // sequence when the new value equals the stored one.
            return new FiAccount { FiAccountID = fiAccountID, FiAccountFiscalYearID = fiAccountFiscalYearID };
        }
        #endregion
        #region Simple Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FiAccountID
        {
            get
            {
                return _FiAccountID;
            }
            set
            {
                // The equality guard makes reassigning the current key a no-op. With FiAccountID
                // already 7, setting 7 again calls no hook and reports nothing, so the change
                // tracker, which guards entity key properties, never sees it. The factory relies
                // on the same path: CreateFiAccount(0, 3) leaves the key at its default 0 without
                // entering this block.
                if (_FiAccountID != value)
                {
                    // The Changing hook sees the proposed value while _FiAccountID still holds the
                    // old one. A partial method with no implementing declaration in another part
                    // of this partial class does nothing when called.
                    OnFiAccountIDChanging(value);
                    // ReportPropertyChanging must run before the field is written and be paired
                    // with ReportPropertyChanged after it. The Entity Framework change tracker
                    // uses this pair to record the modification and rejects a Changed report that
                    // lacks the matching Changing call. The string must match the property name
                    // exactly.
                    ReportPropertyChanging("FiAccountID");
                    // An Int32 has no null to reject, so any value from Int32.MinValue to
                    // Int32.MaxValue is stored.
                    _FiAccountID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FiAccountID");
                    // Runs after the change is reported, so an implementation reads the new value
                    // through FiAccountID.
                    OnFiAccountIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. It stays 0 until the factory or the setter assigns
        /// another value.
        /// </summary>
        private global::System.Int32 _FiAccountID;
        partial void OnFiAccountIDChanging(global::System.Int32 value);
        partial void OnFiAccountIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FiAccountNo
        {
            get
            {
                return _FiAccountNo;
            }
            set
            {
                // Unlike the key setter, this setter has no equality check. Assigning the same
                // account number again still runs both hooks and both change reports, so the
                // change tracker is notified even when the value is unchanged.
                OnFiAccountNoChanging(value);
                ReportPropertyChanging("FiAccountNo");
                // The true argument lets null through, which matches IsNullable=true on the
                // attribute, so null clears the account number.
                _FiAccountNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FiAccountNo");
                OnFiAccountNoChanged();
            }
        }
        /// <summary>
        /// Null on a new object, because the factory does not set it.
        /// </summary>
        private global::System.String _FiAccountNo;
        partial void OnFiAccountNoChanging(global::System.String value);
        partial void OnFiAccountNoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FiAccountFiscalYearID
        {
            get
            {
                return _FiAccountFiscalYearID;
            }
            set
            {
                // FiAccountFiscalYearID is non-nullable and set by the factory, yet its setter has
                // no equality check. Every assignment, including the one inside CreateFiAccount,
                // therefore runs the full hook and notification sequence.
                OnFiAccountFiscalYearIDChanging(value);
                ReportPropertyChanging("FiAccountFiscalYearID");
                // Any Int32 is stored as given. The setter does no lookup to confirm that a
                // matching fiscal year exists.
                _FiAccountFiscalYearID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiAccountFiscalYearID");
                OnFiAccountFiscalYearIDChanged();
            }
        }
        /// <summary>
        /// Defaults to 0 for an object built with new instead of through the factory.
        /// </summary>
        private global::System.Int32 _FiAccountFiscalYearID;
        partial void OnFiAccountFiscalYearIDChanging(global::System.Int32 value);
        partial void OnFiAccountFiscalYearIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> FiAccountLevel
        {
            get
            {
                return _FiAccountLevel;
            }
            set
            {
                // The byte? type alone limits the level to 0 through 255 or null. This setter
                // applies no further range check.
                OnFiAccountLevelChanging(value);
                ReportPropertyChanging("FiAccountLevel");
                _FiAccountLevel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiAccountLevel");
                OnFiAccountLevelChanged();
            }
        }
        private Nullable<global::System.Byte> _FiAccountLevel;
        partial void OnFiAccountLevelChanging(Nullable<global::System.Byte> value);
        partial void OnFiAccountLevelChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FiAccountNameEn
        {
            get
            {
                return _FiAccountNameEn;
            }
            set
            {
                // The three name properties (NameEn, NameDe, NameAr) are independent nullable
                // strings. Nothing here requires any of them to be set or keeps them consistent
                // with each other.
                OnFiAccountNameEnChanging(value);
                ReportPropertyChanging("FiAccountNameEn");
                _FiAccountNameEn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FiAccountNameEn");
                OnFiAccountNameEnChanged();
            }
        }
        private global::System.String _FiAccountNameEn;
        partial void OnFiAccountNameEnChanging(global::System.String value);
        partial void OnFiAccountNameEnChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FiAccountNameDe
        {
            get
            {
                return _FiAccountNameDe;
            }
            set
            {
                OnFiAccountNameDeChanging(value);
                ReportPropertyChanging("FiAccountNameDe");
                _FiAccountNameDe = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FiAccountNameDe");
                OnFiAccountNameDeChanged();
            }
        }
        private global::System.String _FiAccountNameDe;
        partial void OnFiAccountNameDeChanging(global::System.String value);
        partial void OnFiAccountNameDeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FiAccountNameAr
        {
            get
            {
                return _FiAccountNameAr;
            }
            set
            {
                OnFiAccountNameArChanging(value);
                ReportPropertyChanging("FiAccountNameAr");
                _FiAccountNameAr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FiAccountNameAr");
                OnFiAccountNameArChanged();
            }
        }
        private global::System.String _FiAccountNameAr;
        partial void OnFiAccountNameArChanging(global::System.String value);
        partial void OnFiAccountNameArChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ParentFiAccountID
        {
            get
            {
                return _ParentFiAccountID;
            }
            set
            {
                // Any int or null is stored as given, and the setter performs no lookup of other
                // FiAccount rows.
                OnParentFiAccountIDChanging(value);
                ReportPropertyChanging("ParentFiAccountID");
                _ParentFiAccountID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ParentFiAccountID");
                OnParentFiAccountIDChanged();
            }
        }
        private Nullable<global::System.Int32> _ParentFiAccountID;
        partial void OnParentFiAccountIDChanging(Nullable<global::System.Int32> value);
        partial void OnParentFiAccountIDChanged();
        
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
                // The position is stored without comparison to other accounts, so two accounts can
                // hold the same SortingPosition, and null is allowed.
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
        public Nullable<global::System.Int32> FiAccountTypeID
        {
            get
            {
                return _FiAccountTypeID;
            }
            set
            {
                // Holds the type as a nullable integer ID rather than a FiAccountType object. A
                // caller that needs the type resolves the ID itself, for example through the
                // FiAccountType set of FiFiscalYearDataContext.
                OnFiAccountTypeIDChanging(value);
                ReportPropertyChanging("FiAccountTypeID");
                _FiAccountTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiAccountTypeID");
                OnFiAccountTypeIDChanged();
            }
        }
        private Nullable<global::System.Int32> _FiAccountTypeID;
        partial void OnFiAccountTypeIDChanging(Nullable<global::System.Int32> value);
        partial void OnFiAccountTypeIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Chargeable
        {
            get
            {
                return _Chargeable;
            }
            set
            {
                // Three states are possible: true, false, or null when no value is recorded.
                OnChargeableChanging(value);
                ReportPropertyChanging("Chargeable");
                _Chargeable = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Chargeable");
                OnChargeableChanged();
            }
        }
        private Nullable<global::System.Boolean> _Chargeable;
        partial void OnChargeableChanging(Nullable<global::System.Boolean> value);
        partial void OnChargeableChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> StatusID
        {
            get
            {
                return _StatusID;
            }
            set
            {
                // Any int or null is stored; no set of allowed status values is enforced in this
                // setter.
                OnStatusIDChanging(value);
                ReportPropertyChanging("StatusID");
                _StatusID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StatusID");
                OnStatusIDChanged();
            }
        }
        private Nullable<global::System.Int32> _StatusID;
        partial void OnStatusIDChanging(Nullable<global::System.Int32> value);
        partial void OnStatusIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                // The audit properties CreatedOn, CreatedBy, EditedOn and EditedBy are not filled
                // automatically by this class. They change only when calling code assigns them.
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
        partial void OnCreatedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreatedOnChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                OnCreatedByChanging(value);
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> EditedOn
        {
            get
            {
                return _EditedOn;
            }
            set
            {
                OnEditedOnChanging(value);
                ReportPropertyChanging("EditedOn");
                // No ordering between CreatedOn and EditedOn is checked; each is set independently
                // of the other.
                _EditedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
                OnEditedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _EditedOn;
        partial void OnEditedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnEditedOnChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EditedBy
        {
            get
            {
                return _EditedBy;
            }
            set
            {
                OnEditedByChanging(value);
                ReportPropertyChanging("EditedBy");
                // Like the other string properties, EditedBy accepts null through the true
                // argument.
                _EditedBy = StructuralObject.SetValidValue(value, true);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] TStamp
        {
            get
            {
                // TStamp has the only getter in the class that passes its field through
                // StructuralObject.GetValidValue instead of returning it directly. It is also the
                // only array-typed property, so a change to TStamp should keep the
                // StructuralObject helpers on both the get and set sides.
                return StructuralObject.GetValidValue(_TStamp);
            }
            set
            {
                OnTStampChanging(value);
                ReportPropertyChanging("TStamp");
                // IsNullable=true and the true argument let TStamp be null, which is its state on
                // a new object.
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
                OnTStampChanged();
            }
        }
        private byte[] _TStamp;
        partial void OnTStampChanging(byte[] value);
        partial void OnTStampChanged();
    
        #endregion
    
    }
}

#pragma warning restore 1591
