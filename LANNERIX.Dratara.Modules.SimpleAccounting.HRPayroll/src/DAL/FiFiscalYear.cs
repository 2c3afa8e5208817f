namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.DAL
{
    using System;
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
            // Only FiscalYearID is required; name, dates, status and NextYearID are nullable and
            // left unset by this factory.
            FiFiscalYear fiFiscalYear = new FiFiscalYear();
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
                // FiscalYearID is this entity's key, so the setter ignores same-value assignments;
                // changing the key of an entity the context already tracks is refused by Entity
                // Framework.
                if (this._FiscalYearID != value)
                {
                    this.OnFiscalYearIDChanging(value);
                    // The Changing report has to precede the field write so the original value is
                    // captured for the update.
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
                this.OnFiscalYearNameChanging(value);
                this.ReportPropertyChanging("FiscalYearName");
                // SetValidValue is called with true, so null is accepted for FiscalYearName.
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
                // Start and end dates are independent nullable values; nothing here checks that
                // the start falls before the end.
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
                // StatusID is a nullable integer with no range check in this setter.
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
                // NextYearID is a plain nullable integer, not a navigation property, so setting it
                // does not load or validate another FiFiscalYear.
                this._NextYearID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NextYearID");
                this.OnNextYearIDChanged();
            }
        }
        private Nullable<global::System.Int32> _NextYearID;
        partial void OnNextYearIDChanging(Nullable<global::System.Int32> value);
        partial void OnNextYearIDChanged();

        #endregion

    }
}
