namespace LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.DAL
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="P2DrataraModel", Name="CCPatient")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CCPatient : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CCPatient object.
        /// </summary>
        /// <param name="patientID">Initial value of the PatientID property.</param>
        public static CCPatient CreateCCPatient(global::System.Int32 patientID)
        {
            CCPatient ccPatient = new CCPatient();
            ccPatient.PatientID = patientID;
            return ccPatient;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PatientID
        {
            get
            {
                return _PatientID;
            }
            set
            {
                if (_PatientID != value)
                {
                    ReportPropertyChanging("PatientID");
                    _PatientID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PatientID");
                }
            }
        }
        private global::System.Int32 _PatientID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FirstNameEn
        {
            get
            {
                return _FirstNameEn;
            }
            set
            {
                ReportPropertyChanging("FirstNameEn");
                _FirstNameEn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FirstNameEn");
            }
        }
        private global::System.String _FirstNameEn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MiddleNameEn
        {
            get
            {
                return _MiddleNameEn;
            }
            set
            {
                ReportPropertyChanging("MiddleNameEn");
                _MiddleNameEn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MiddleNameEn");
            }
        }
        private global::System.String _MiddleNameEn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LastNameEn
        {
            get
            {
                return _LastNameEn;
            }
            set
            {
                ReportPropertyChanging("LastNameEn");
                _LastNameEn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LastNameEn");
            }
        }
        private global::System.String _LastNameEn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FirstNameAr
        {
            get
            {
                return _FirstNameAr;
            }
            set
            {
                ReportPropertyChanging("FirstNameAr");
                _FirstNameAr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FirstNameAr");
            }
        }
        private global::System.String _FirstNameAr;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MiddleNameAr
        {
            get
            {
                return _MiddleNameAr;
            }
            set
            {
                ReportPropertyChanging("MiddleNameAr");
                _MiddleNameAr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MiddleNameAr");
            }
        }
        private global::System.String _MiddleNameAr;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LastNameAr
        {
            get
            {
                return _LastNameAr;
            }
            set
            {
                ReportPropertyChanging("LastNameAr");
                _LastNameAr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LastNameAr");
            }
        }
        private global::System.String _LastNameAr;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Street
        {
            get
            {
                return _Street;
            }
            set
            {
                ReportPropertyChanging("Street");
                _Street = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Street");
            }
        }
        private global::System.String _Street;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ZIPCode
        {
            get
            {
                return _ZIPCode;
            }
            set
            {
                ReportPropertyChanging("ZIPCode");
                _ZIPCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ZIPCode");
            }
        }
        private global::System.String _ZIPCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String City
        {
            get
            {
                return _City;
            }
            set
            {
                ReportPropertyChanging("City");
                _City = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("City");
            }
        }
        private global::System.String _City;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CountryID
        {
            get
            {
                return _CountryID;
            }
            set
            {
                ReportPropertyChanging("CountryID");
                _CountryID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CountryID");
            }
        }
        private Nullable<global::System.Int32> _CountryID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMail
        {
            get
            {
                return _EMail;
            }
            set
            {
                ReportPropertyChanging("EMail");
                _EMail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMail");
            }
        }
        private global::System.String _EMail;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PhoneMobile
        {
            get
            {
                return _PhoneMobile;
            }
            set
            {
                ReportPropertyChanging("PhoneMobile");
                _PhoneMobile = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PhoneMobile");
            }
        }
        private global::System.String _PhoneMobile;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PhoneOther
        {
            get
            {
                return _PhoneOther;
            }
            set
            {
                ReportPropertyChanging("PhoneOther");
                _PhoneOther = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PhoneOther");
            }
        }
        private global::System.String _PhoneOther;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PhoneOtherDescription
        {
            get
            {
                return _PhoneOtherDescription;
            }
            set
            {
                ReportPropertyChanging("PhoneOtherDescription");
                _PhoneOtherDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PhoneOtherDescription");
            }
        }
        private global::System.String _PhoneOtherDescription;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DateOfBirth
        {
            get
            {
                return _DateOfBirth;
            }
            set
            {
                ReportPropertyChanging("DateOfBirth");
                _DateOfBirth = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateOfBirth");
            }
        }
        private Nullable<global::System.DateTime> _DateOfBirth;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> MaritalStatusID
        {
            get
            {
                return _MaritalStatusID;
            }
            set
            {
                ReportPropertyChanging("MaritalStatusID");
                _MaritalStatusID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaritalStatusID");
            }
        }
        private Nullable<global::System.Int32> _MaritalStatusID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> NationalityID
        {
            get
            {
                return _NationalityID;
            }
            set
            {
                ReportPropertyChanging("NationalityID");
                _NationalityID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NationalityID");
            }
        }
        private Nullable<global::System.Int32> _NationalityID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PersonalIDNo
        {
            get
            {
                return _PersonalIDNo;
            }
            set
            {
                ReportPropertyChanging("PersonalIDNo");
                _PersonalIDNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PersonalIDNo");
            }
        }
        private global::System.String _PersonalIDNo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> PersonalIDTypeID
        {
            get
            {
                return _PersonalIDTypeID;
            }
            set
            {
                ReportPropertyChanging("PersonalIDTypeID");
                _PersonalIDTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PersonalIDTypeID");
            }
        }
        private Nullable<global::System.Int32> _PersonalIDTypeID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IDOwnerID
        {
            get
            {
                return _IDOwnerID;
            }
            set
            {
                ReportPropertyChanging("IDOwnerID");
                _IDOwnerID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IDOwnerID");
            }
        }
        private Nullable<global::System.Int32> _IDOwnerID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> GenderID
        {
            get
            {
                return _GenderID;
            }
            set
            {
                ReportPropertyChanging("GenderID");
                _GenderID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GenderID");
            }
        }
        private Nullable<global::System.Int32> _GenderID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ReligionID
        {
            get
            {
                return _ReligionID;
            }
            set
            {
                ReportPropertyChanging("ReligionID");
                _ReligionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReligionID");
            }
        }
        private Nullable<global::System.Int32> _ReligionID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BloodGroup
        {
            get
            {
                return _BloodGroup;
            }
            set
            {
                ReportPropertyChanging("BloodGroup");
                _BloodGroup = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BloodGroup");
            }
        }
        private global::System.String _BloodGroup;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ContractorInsuranceID
        {
            get
            {
                return _ContractorInsuranceID;
            }
            set
            {
                ReportPropertyChanging("ContractorInsuranceID");
                _ContractorInsuranceID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContractorInsuranceID");
            }
        }
        private Nullable<global::System.Int32> _ContractorInsuranceID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Note
        {
            get
            {
                return _Note;
            }
            set
            {
                ReportPropertyChanging("Note");
                _Note = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Note");
            }
        }
        private global::System.String _Note;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> StatusID
        {
            get
            {
                return _StatusID;
            }
            set
            {
                ReportPropertyChanging("StatusID");
                _StatusID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StatusID");
            }
        }
        private Nullable<global::System.Int32> _StatusID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
    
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
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private global::System.String _CreatedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EditedOn
        {
            get
            {
                return _EditedOn;
            }
            set
            {
                ReportPropertyChanging("EditedOn");
                _EditedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
            }
        }
        private Nullable<global::System.DateTime> _EditedOn;
    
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
                ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
            }
        }
        private global::System.String _EditedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TStamp
        {
            get
            {
                return StructuralObject.GetValidValue(_TStamp);
            }
            set
            {
                ReportPropertyChanging("TStamp");
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
            }
        }
        private global::System.Byte[] _TStamp;

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="P2DrataraModel", Name="CCPatientVisit")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CCPatientVisit : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CCPatientVisit object.
        /// </summary>
        /// <param name="visitID">Initial value of the VisitID property.</param>
        /// <param name="patientID">Initial value of the PatientID property.</param>
        public static CCPatientVisit CreateCCPatientVisit(global::System.Int32 visitID, global::System.Int32 patientID)
        {
            CCPatientVisit ccPatientVisit = new CCPatientVisit();
            ccPatientVisit.VisitID = visitID;
            ccPatientVisit.PatientID = patientID;
            return ccPatientVisit;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 VisitID
        {
            get
            {
                return _VisitID;
            }
            set
            {
                if (_VisitID != value)
                {
                    ReportPropertyChanging("VisitID");
                    _VisitID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("VisitID");
                }
            }
        }
        private global::System.Int32 _VisitID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PatientID
        {
            get
            {
                return _PatientID;
            }
            set
            {
                ReportPropertyChanging("PatientID");
                _PatientID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PatientID");
            }
        }
        private global::System.Int32 _PatientID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> BedID
        {
            get
            {
                return _BedID;
            }
            set
            {
                ReportPropertyChanging("BedID");
                _BedID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BedID");
            }
        }
        private Nullable<global::System.Int32> _BedID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> VisitCategoryID
        {
            get
            {
                return _VisitCategoryID;
            }
            set
            {
                ReportPropertyChanging("VisitCategoryID");
                _VisitCategoryID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VisitCategoryID");
            }
        }
        private Nullable<global::System.Int32> _VisitCategoryID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> OpeningTime
        {
            get
            {
                return _OpeningTime;
            }
            set
            {
                ReportPropertyChanging("OpeningTime");
                _OpeningTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OpeningTime");
            }
        }
        private Nullable<global::System.DateTime> _OpeningTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ClosingTime
        {
            get
            {
                return _ClosingTime;
            }
            set
            {
                ReportPropertyChanging("ClosingTime");
                _ClosingTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ClosingTime");
            }
        }
        private Nullable<global::System.DateTime> _ClosingTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Contractor
        {
            get
            {
                return _Contractor;
            }
            set
            {
                ReportPropertyChanging("Contractor");
                _Contractor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Contractor");
            }
        }
        private Nullable<global::System.Int32> _Contractor;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LeavingStatus
        {
            get
            {
                return _LeavingStatus;
            }
            set
            {
                ReportPropertyChanging("LeavingStatus");
                _LeavingStatus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LeavingStatus");
            }
        }
        private global::System.String _LeavingStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ClosedBy
        {
            get
            {
                return _ClosedBy;
            }
            set
            {
                ReportPropertyChanging("ClosedBy");
                _ClosedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ClosedBy");
            }
        }
        private global::System.String _ClosedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Diagnosis
        {
            get
            {
                return _Diagnosis;
            }
            set
            {
                ReportPropertyChanging("Diagnosis");
                _Diagnosis = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Diagnosis");
            }
        }
        private global::System.String _Diagnosis;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TherapyDuration
        {
            get
            {
                return _TherapyDuration;
            }
            set
            {
                ReportPropertyChanging("TherapyDuration");
                _TherapyDuration = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TherapyDuration");
            }
        }
        private global::System.String _TherapyDuration;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Note
        {
            get
            {
                return _Note;
            }
            set
            {
                ReportPropertyChanging("Note");
                _Note = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Note");
            }
        }
        private global::System.String _Note;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> StatusID
        {
            get
            {
                return _StatusID;
            }
            set
            {
                ReportPropertyChanging("StatusID");
                _StatusID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StatusID");
            }
        }
        private Nullable<global::System.Int32> _StatusID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
    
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
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private global::System.String _CreatedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EditedOn
        {
            get
            {
                return _EditedOn;
            }
            set
            {
                ReportPropertyChanging("EditedOn");
                _EditedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
            }
        }
        private Nullable<global::System.DateTime> _EditedOn;
    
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
                ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
            }
        }
        private global::System.String _EditedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TStamp
        {
            get
            {
                return StructuralObject.GetValidValue(_TStamp);
            }
            set
            {
                ReportPropertyChanging("TStamp");
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
            }
        }
        private global::System.Byte[] _TStamp;

        #endregion
    
    }

    #endregion

}
