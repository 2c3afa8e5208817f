namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.DAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// Stored HRPayrollItem row; the first property is the key.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="P2SimpleAccounting2Model", Name="HRPayrollItem")]
    public partial class HRPayrollItem : EntityObject
    {
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int HRPayrollItemID
        {
            get { return this._HRPayrollItemID; }
            set
            {
                if (this._HRPayrollItemID != value)
                {
                    this.ReportPropertyChanging("HRPayrollItemID");
                    this._HRPayrollItemID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("HRPayrollItemID");
                }
            }
        }
        private int _HRPayrollItemID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> HRPayrollHeaderID
        {
            get { return this._HRPayrollHeaderID; }
            set
            {
                this.ReportPropertyChanging("HRPayrollHeaderID");
                this._HRPayrollHeaderID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HRPayrollHeaderID");
            }
        }
        private Nullable<int> _HRPayrollHeaderID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int FiscalYearID
        {
            get { return this._FiscalYearID; }
            set
            {
                this.ReportPropertyChanging("FiscalYearID");
                this._FiscalYearID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FiscalYearID");
            }
        }
        private int _FiscalYearID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> PayrollCodeID
        {
            get { return this._PayrollCodeID; }
            set
            {
                this.ReportPropertyChanging("PayrollCodeID");
                this._PayrollCodeID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PayrollCodeID");
            }
        }
        private Nullable<int> _PayrollCodeID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> PaymentAmount
        {
            get { return this._PaymentAmount; }
            set
            {
                this.ReportPropertyChanging("PaymentAmount");
                this._PaymentAmount = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PaymentAmount");
            }
        }
        private Nullable<decimal> _PaymentAmount;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PaymentDescription
        {
            get { return this._PaymentDescription; }
            set
            {
                this.ReportPropertyChanging("PaymentDescription");
                this._PaymentDescription = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PaymentDescription");
            }
        }
        private string _PaymentDescription;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<DateTime> CreatedOn
        {
            get { return this._CreatedOn; }
            set
            {
                this.ReportPropertyChanging("CreatedOn");
                this._CreatedOn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        private Nullable<DateTime> _CreatedOn;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CreatedBy
        {
            get { return this._CreatedBy; }
            set
            {
                this.ReportPropertyChanging("CreatedBy");
                this._CreatedBy = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CreatedBy");
            }
        }
        private string _CreatedBy;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<DateTime> EditedOn
        {
            get { return this._EditedOn; }
            set
            {
                this.ReportPropertyChanging("EditedOn");
                this._EditedOn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EditedOn");
            }
        }
        private Nullable<DateTime> _EditedOn;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string EditedBy
        {
            get { return this._EditedBy; }
            set
            {
                this.ReportPropertyChanging("EditedBy");
                this._EditedBy = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EditedBy");
            }
        }
        private string _EditedBy;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public byte[] TStamp
        {
            get { return StructuralObject.GetValidValue(this._TStamp); }
            set
            {
                this.ReportPropertyChanging("TStamp");
                this._TStamp = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TStamp");
            }
        }
        private byte[] _TStamp;
    }
}
