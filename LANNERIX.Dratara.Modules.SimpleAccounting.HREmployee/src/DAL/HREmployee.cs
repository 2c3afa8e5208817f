namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee.DAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// Stored HREmployee row; the first property is the key.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="HREmployeeDataModel", Name="HREmployee")]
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
        public string PersonalIDNo
        {
            get { return this._PersonalIDNo; }
            set
            {
                this.ReportPropertyChanging("PersonalIDNo");
                this._PersonalIDNo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PersonalIDNo");
            }
        }
        private string _PersonalIDNo;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<DateTime> DateOfBirth
        {
            get { return this._DateOfBirth; }
            set
            {
                this.ReportPropertyChanging("DateOfBirth");
                this._DateOfBirth = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DateOfBirth");
            }
        }
        private Nullable<DateTime> _DateOfBirth;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> GenderID
        {
            get { return this._GenderID; }
            set
            {
                this.ReportPropertyChanging("GenderID");
                this._GenderID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GenderID");
            }
        }
        private Nullable<int> _GenderID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> MaritalStatusID
        {
            get { return this._MaritalStatusID; }
            set
            {
                this.ReportPropertyChanging("MaritalStatusID");
                this._MaritalStatusID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MaritalStatusID");
            }
        }
        private Nullable<int> _MaritalStatusID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ReligionID
        {
            get { return this._ReligionID; }
            set
            {
                this.ReportPropertyChanging("ReligionID");
                this._ReligionID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ReligionID");
            }
        }
        private Nullable<int> _ReligionID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> NationalityID
        {
            get { return this._NationalityID; }
            set
            {
                this.ReportPropertyChanging("NationalityID");
                this._NationalityID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NationalityID");
            }
        }
        private Nullable<int> _NationalityID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Street
        {
            get { return this._Street; }
            set
            {
                this.ReportPropertyChanging("Street");
                this._Street = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Street");
            }
        }
        private string _Street;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ZIPCode
        {
            get { return this._ZIPCode; }
            set
            {
                this.ReportPropertyChanging("ZIPCode");
                this._ZIPCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ZIPCode");
            }
        }
        private string _ZIPCode;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string City
        {
            get { return this._City; }
            set
            {
                this.ReportPropertyChanging("City");
                this._City = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("City");
            }
        }
        private string _City;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> CountryID
        {
            get { return this._CountryID; }
            set
            {
                this.ReportPropertyChanging("CountryID");
                this._CountryID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CountryID");
            }
        }
        private Nullable<int> _CountryID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string EMail
        {
            get { return this._EMail; }
            set
            {
                this.ReportPropertyChanging("EMail");
                this._EMail = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EMail");
            }
        }
        private string _EMail;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PhoneExtension
        {
            get { return this._PhoneExtension; }
            set
            {
                this.ReportPropertyChanging("PhoneExtension");
                this._PhoneExtension = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PhoneExtension");
            }
        }
        private string _PhoneExtension;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PhoneMobile
        {
            get { return this._PhoneMobile; }
            set
            {
                this.ReportPropertyChanging("PhoneMobile");
                this._PhoneMobile = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PhoneMobile");
            }
        }
        private string _PhoneMobile;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PhoneHome
        {
            get { return this._PhoneHome; }
            set
            {
                this.ReportPropertyChanging("PhoneHome");
                this._PhoneHome = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PhoneHome");
            }
        }
        private string _PhoneHome;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> DepartmentID
        {
            get { return this._DepartmentID; }
            set
            {
                this.ReportPropertyChanging("DepartmentID");
                this._DepartmentID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DepartmentID");
            }
        }
        private Nullable<int> _DepartmentID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Position
        {
            get { return this._Position; }
            set
            {
                this.ReportPropertyChanging("Position");
                this._Position = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Position");
            }
        }
        private string _Position;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string JobTitle
        {
            get { return this._JobTitle; }
            set
            {
                this.ReportPropertyChanging("JobTitle");
                this._JobTitle = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("JobTitle");
            }
        }
        private string _JobTitle;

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
        public string Note
        {
            get { return this._Note; }
            set
            {
                this.ReportPropertyChanging("Note");
                this._Note = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Note");
            }
        }
        private string _Note;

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
