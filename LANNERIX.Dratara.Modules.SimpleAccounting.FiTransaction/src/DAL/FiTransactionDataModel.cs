/*
 * Defines two Entity Framework entity classes of the P2SimpleAccounting2Model namespace: a row
 * tying a cheque id to a transaction item id within a fiscal year id, and a fiscal year with a
 * name, start and end dates, a status, an optional next-year id and audit columns. Each static
 * Create method builds an instance and fills only the non-nullable properties. Every property
 * setter runs the same sequence: a partial Changing hook, ReportPropertyChanging, storing through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook. This
 * sequence lets an owning ObjectContext track edits. Both classes carry DataContract (with
 * IsReference) and Serializable attributes, so instances can be serialized with their scalar
 * values.
 */
namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.DAL
{
    using System;

    #region 实体

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true), global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="P2SimpleAccounting2Model", Name="FiChequeToFiTransactionItem")]
    public partial class FiChequeToFiTransactionItem : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// Create a new FiChequeToFiTransactionItem object.
        /// </summary>
        /// <param name="fiTransactionItemID">Initial value of the FiTransactionItemID property.</param>
        /// <param name="fiChequeID">Initial value of the FiChequeID property.</param>
        /// <param name="fiscalYearID">Initial value of the FiscalYearID property.</param>
        public static FiChequeToFiTransactionItem CreateFiChequeToFiTransactionItem(global::System.Int32 fiTransactionItemID, global::System.Int32 fiChequeID, global::System.Int32 fiscalYearID)
        {
            // The new object starts from default field values: zero for the three ints, and null
            // for CreatedOn, CreatedBy, EditedOn, EditedBy and TStamp until a caller sets them.
            FiChequeToFiTransactionItem fiChequeToFiTransactionItem = new FiChequeToFiTransactionItem();
            // The key goes through its guarded setter. For example, passing 0 does nothing because
            // 0 already equals the field's default, so no hooks or notifications run.
            fiChequeToFiTransactionItem.FiTransactionItemID = fiTransactionItemID;
            // FiChequeID and FiscalYearID are required by the model (IsNullable=false) but are not
            // key columns, so their unguarded setters run even when 0 is passed.
            fiChequeToFiTransactionItem.FiChequeID = fiChequeID;
            fiChequeToFiTransactionItem.FiscalYearID = fiscalYearID;
            return fiChequeToFiTransactionItem;
        }

        #endregion

        #region 基元属性
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 FiTransactionItemID
        {
            // This is the only entity key of the class. Within one context, two link rows with the
            // same FiTransactionItemID collide on identity, so each transaction item can have at
            // most one tracked row in this set.
            get
            {
                return this._FiTransactionItemID;
            }
            set
            {
                // The key setter acts only when the value differs. Assigning 42 over 42 raises
                // nothing, while a different value goes through ReportPropertyChanging, where a
                // context tracking this entity can refuse a key change.
                if (this._FiTransactionItemID != value)
                {
                    this.OnFiTransactionItemIDChanging(value);
                    // This call must come before the field is written so that a tracker can record
                    // the original value; ReportPropertyChanged then records the new one.
                    this.ReportPropertyChanging("FiTransactionItemID");
                    // For a non-nullable int, SetValidValue returns the value as given, which
                    // keeps every setter in one shape.
                    this._FiTransactionItemID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("FiTransactionItemID");
                    this.OnFiTransactionItemIDChanged();
                }
            }
        }
        private global::System.Int32 _FiTransactionItemID;
        /// <summary>
        /// Under C# rules, a partial method with no implementing declaration is dropped together
        /// with every call to it, so these hooks cost nothing unless another part of this partial
        /// class implements them.
        /// </summary>
        partial void OnFiTransactionItemIDChanging(global::System.Int32 value);
        partial void OnFiTransactionItemIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 FiChequeID
        {
            get
            {
                return this._FiChequeID;
            }
            set
            {
                // Unlike the key, non-key setters have no equality guard, so writing the value
                // already held still raises both notifications and both hooks.
                this.OnFiChequeIDChanging(value);
                this.ReportPropertyChanging("FiChequeID");
                this._FiChequeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FiChequeID");
                this.OnFiChequeIDChanged();
            }
        }
        private global::System.Int32 _FiChequeID;
        partial void OnFiChequeIDChanging(global::System.Int32 value);
        partial void OnFiChequeIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 FiscalYearID
        {
            get
            {
                return this._FiscalYearID;
            }
            set
            {
                this.OnFiscalYearIDChanging(value);
                this.ReportPropertyChanging("FiscalYearID");
                // The fiscal year id is a plain column here; this class declares no navigation
                // property to FiFiscalYear, so any link between the two is made by value only.
                this._FiscalYearID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FiscalYearID");
                this.OnFiscalYearIDChanged();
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
        public Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return this._CreatedOn;
            }
            set
            {
                this.OnCreatedOnChanging(value);
                this.ReportPropertyChanging("CreatedOn");
                // A nullable DateTime passes through SetValidValue unchanged, and null means no
                // creation date is recorded.
                this._CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedOn");
                this.OnCreatedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
        partial void OnCreatedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreatedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreatedBy
        {
            get
            {
                return this._CreatedBy;
            }
            set
            {
                this.OnCreatedByChanging(value);
                this.ReportPropertyChanging("CreatedBy");
                // The true argument marks the column as nullable, so a null string is stored as
                // given; with false, SetValidValue would throw on null instead.
                this._CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CreatedBy");
                this.OnCreatedByChanged();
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
        public Nullable<global::System.DateTime> EditedOn
        {
            get
            {
                return this._EditedOn;
            }
            set
            {
                this.OnEditedOnChanging(value);
                this.ReportPropertyChanging("EditedOn");
                // The edit time is not stamped automatically by this setter; whoever edits the row
                // must assign it.
                this._EditedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EditedOn");
                this.OnEditedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _EditedOn;
        partial void OnEditedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnEditedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EditedBy
        {
            get
            {
                return this._EditedBy;
            }
            set
            {
                this.OnEditedByChanging(value);
                this.ReportPropertyChanging("EditedBy");
                // Edit-user strings follow the same nullable path as CreatedBy, so null clears the
                // value.
                this._EditedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EditedBy");
                this.OnEditedByChanged();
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
        public global::System.Byte[] TStamp
        {
            get
            {
                // The getter passes the stored array through GetValidValue rather than returning
                // the field directly, unlike the other getters of this class.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._TStamp);
            }
            set
            {
                this.OnTStampChanging(value);
                this.ReportPropertyChanging("TStamp");
                // Null is accepted here as well, because the second argument is true.
                this._TStamp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TStamp");
                this.OnTStampChanged();
            }
        }
        /// <summary>
        /// This backing array is the field that the TStamp getter and setter read and write.
        /// </summary>
        private global::System.Byte[] _TStamp;
        partial void OnTStampChanging(global::System.Byte[] value);
        partial void OnTStampChanged();

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true), global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="P2SimpleAccounting2Model", Name="FiFiscalYear")]
    public partial class FiFiscalYear : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// Create a new FiFiscalYear object.
        /// </summary>
        /// <param name="fiscalYearID">Initial value of the FiscalYearID property.</param>
        public static FiFiscalYear CreateFiFiscalYear(global::System.Int32 fiscalYearID)
        {
            // Only FiscalYearID is required. The name, dates, status, audit fields, TStamp and
            // NextYearID all start null.
            FiFiscalYear fiFiscalYear = new FiFiscalYear();
            // Passing 0 leaves the guarded key setter idle, because 0 equals the field's default
            // value.
            fiFiscalYear.FiscalYearID = fiscalYearID;
            return fiFiscalYear;
        }

        #endregion

        #region 基元属性
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 FiscalYearID
        {
            get
            {
                return this._FiscalYearID;
            }
            set
            {
                // This uses the same equality guard as the link entity's key, with the same rule
                // that a context may refuse a key change on an entity it tracks.
                if (this._FiscalYearID != value)
                {
                    this.OnFiscalYearIDChanging(value);
                    this.ReportPropertyChanging("FiscalYearID");
                    this._FiscalYearID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("FiscalYearID");
                    this.OnFiscalYearIDChanged();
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
        public global::System.String FiscalYearName
        {
            get
            {
                return this._FiscalYearName;
            }
            set
            {
                // The name may be null; SetValidValue with true stores whatever string is given,
                // without trimming or a length check.
                this.OnFiscalYearNameChanging(value);
                this.ReportPropertyChanging("FiscalYearName");
                this._FiscalYearName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FiscalYearName");
                this.OnFiscalYearNameChanged();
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
        public Nullable<global::System.DateTime> FiscalYearStartDate
        {
            get
            {
                return this._FiscalYearStartDate;
            }
            set
            {
                this.OnFiscalYearStartDateChanging(value);
                this.ReportPropertyChanging("FiscalYearStartDate");
                // The start and end dates are separate nullable values, and each setter notifies
                // on its own, so setting both raises two change pairs.
                this._FiscalYearStartDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FiscalYearStartDate");
                this.OnFiscalYearStartDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _FiscalYearStartDate;
        partial void OnFiscalYearStartDateChanging(Nullable<global::System.DateTime> value);
        partial void OnFiscalYearStartDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> FiscalYearEndDate
        {
            get
            {
                return this._FiscalYearEndDate;
            }
            set
            {
                this.OnFiscalYearEndDateChanging(value);
                this.ReportPropertyChanging("FiscalYearEndDate");
                // The end date is stored as given, with no comparison to FiscalYearStartDate in
                // this setter.
                this._FiscalYearEndDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FiscalYearEndDate");
                this.OnFiscalYearEndDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _FiscalYearEndDate;
        partial void OnFiscalYearEndDateChanging(Nullable<global::System.DateTime> value);
        partial void OnFiscalYearEndDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> StatusID
        {
            get
            {
                return this._StatusID;
            }
            set
            {
                this.OnStatusIDChanging(value);
                this.ReportPropertyChanging("StatusID");
                // StatusID is an optional integer, so null and 0 are distinct values to the change
                // tracker.
                this._StatusID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StatusID");
                this.OnStatusIDChanged();
            }
        }
        private Nullable<global::System.Int32> _StatusID;
        partial void OnStatusIDChanging(Nullable<global::System.Int32> value);
        partial void OnStatusIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return this._CreatedOn;
            }
            set
            {
                this.OnCreatedOnChanging(value);
                this.ReportPropertyChanging("CreatedOn");
                this._CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedOn");
                this.OnCreatedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
        partial void OnCreatedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreatedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreatedBy
        {
            get
            {
                return this._CreatedBy;
            }
            set
            {
                this.OnCreatedByChanging(value);
                this.ReportPropertyChanging("CreatedBy");
                // The creator string accepts null through the nullable SetValidValue overload, as
                // the other audit strings do.
                this._CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CreatedBy");
                this.OnCreatedByChanged();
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
        public Nullable<global::System.DateTime> EditedOn
        {
            get
            {
                return this._EditedOn;
            }
            set
            {
                this.OnEditedOnChanging(value);
                this.ReportPropertyChanging("EditedOn");
                // Like CreatedOn, this nullable date has no default and is not filled in by the
                // class itself.
                this._EditedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EditedOn");
                this.OnEditedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _EditedOn;
        partial void OnEditedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnEditedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EditedBy
        {
            get
            {
                return this._EditedBy;
            }
            set
            {
                this.OnEditedByChanging(value);
                this.ReportPropertyChanging("EditedBy");
                // EditedBy uses the same unguarded setter, so reassigning the same user name still
                // marks the property as changed.
                this._EditedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EditedBy");
                this.OnEditedByChanged();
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
        public global::System.Byte[] TStamp
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._TStamp);
            }
            set
            {
                this.OnTStampChanging(value);
                this.ReportPropertyChanging("TStamp");
                // Same nullable array store as in the link entity, where true lets TStamp be
                // cleared to null.
                this._TStamp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TStamp");
                this.OnTStampChanged();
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
        public Nullable<global::System.Int32> NextYearID
        {
            get
            {
                return this._NextYearID;
            }
            set
            {
                this.OnNextYearIDChanging(value);
                this.ReportPropertyChanging("NextYearID");
                // NextYearID is held only as a nullable number. This class exposes no navigation
                // to another FiFiscalYear, so following it takes a separate lookup by
                // FiscalYearID.
                this._NextYearID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NextYearID");
                this.OnNextYearIDChanged();
            }
        }
        /// <summary>
        /// This backing field stays null until a value is set, because the Create method does not
        /// touch it.
        /// </summary>
        private Nullable<global::System.Int32> _NextYearID;
        partial void OnNextYearIDChanging(Nullable<global::System.Int32> value);
        partial void OnNextYearIDChanged();

        #endregion

    }

    #endregion

}
