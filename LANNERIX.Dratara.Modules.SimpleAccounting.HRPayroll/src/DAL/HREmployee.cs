namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.DAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// Stored HREmployee row; the first property is the key.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="P2SimpleAccounting2Model", Name="HREmployee")]
    public partial class HREmployee : EntityObject
    {
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int EmployeeID
        {
            get { return this._EmployeeID; }
            set
            {
                if (this._EmployeeID != value)
                {
                    this.ReportPropertyChanging("EmployeeID");
                    this._EmployeeID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EmployeeID");
                }
            }
        }
        private int _EmployeeID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string EmployeeNo
        {
            get { return this._EmployeeNo; }
            set
            {
                this.ReportPropertyChanging("EmployeeNo");
                this._EmployeeNo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EmployeeNo");
            }
        }
        private string _EmployeeNo;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string FirstNameEn
        {
            get { return this._FirstNameEn; }
            set
            {
                this.ReportPropertyChanging("FirstNameEn");
                this._FirstNameEn = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FirstNameEn");
            }
        }
        private string _FirstNameEn;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string MiddleNameEn
        {
            get { return this._MiddleNameEn; }
            set
            {
                this.ReportPropertyChanging("MiddleNameEn");
                this._MiddleNameEn = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MiddleNameEn");
            }
        }
        private string _MiddleNameEn;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string LastNameEn
        {
            get { return this._LastNameEn; }
            set
            {
                this.ReportPropertyChanging("LastNameEn");
                this._LastNameEn = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LastNameEn");
            }
        }
        private string _LastNameEn;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string FirstNameAr
        {
            get { return this._FirstNameAr; }
            set
            {
                this.ReportPropertyChanging("FirstNameAr");
                this._FirstNameAr = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FirstNameAr");
            }
        }
        private string _FirstNameAr;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string MiddleNameAr
        {
            get { return this._MiddleNameAr; }
            set
            {
                this.ReportPropertyChanging("MiddleNameAr");
                this._MiddleNameAr = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MiddleNameAr");
            }
        }
        private string _MiddleNameAr;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string LastNameAr
        {
            get { return this._LastNameAr; }
            set
            {
                this.ReportPropertyChanging("LastNameAr");
                this._LastNameAr = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LastNameAr");
            }
        }
        private string _LastNameAr;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string InsuranceNo
        {
            get { return this._InsuranceNo; }
            set
            {
                this.ReportPropertyChanging("InsuranceNo");
                this._InsuranceNo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("InsuranceNo");
            }
        }
        private string _InsuranceNo;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<DateTime> EmploymentStartDate
        {
            get { return this._EmploymentStartDate; }
            set
            {
                this.ReportPropertyChanging("EmploymentStartDate");
                this._EmploymentStartDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EmploymentStartDate");
            }
        }
        private Nullable<DateTime> _EmploymentStartDate;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<DateTime> EmploymentEndDate
        {
            get { return this._EmploymentEndDate; }
            set
            {
                this.ReportPropertyChanging("EmploymentEndDate");
                this._EmploymentEndDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EmploymentEndDate");
            }
        }
        private Nullable<DateTime> _EmploymentEndDate;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> StatusID
        {
            get { return this._StatusID; }
            set
            {
                this.ReportPropertyChanging("StatusID");
                this._StatusID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StatusID");
            }
        }
        private Nullable<int> _StatusID;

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
