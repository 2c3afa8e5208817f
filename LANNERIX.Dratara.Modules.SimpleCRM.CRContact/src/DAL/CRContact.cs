using System;
using System.Data.Objects.DataClasses;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact.DAL
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CRContactDataModel", Name="CRContact")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class CRContact : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CRContact object.
        /// </summary>
        public static CRContact CreateCRContact(global::System.Int32 contactID)
        {
            CRContact cRContact = new CRContact();
            cRContact.ContactID = contactID;
            return cRContact;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ContactID
        {
            get
            {
                return _ContactID;
            }
            set
            {
                if (_ContactID != value)
                {
                    OnContactIDChanging(value);
                    ReportPropertyChanging("ContactID");
                    _ContactID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContactID");
                    OnContactIDChanged();
                }
            }
        }
        private global::System.Int32 _ContactID;
        partial void OnContactIDChanging(global::System.Int32 value);
        partial void OnContactIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FirstNameEn
        {
            get
            {
                return _FirstNameEn;
            }
            set
            {
                OnFirstNameEnChanging(value);
                ReportPropertyChanging("FirstNameEn");
                _FirstNameEn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FirstNameEn");
                OnFirstNameEnChanged();
            }
        }
        private global::System.String _FirstNameEn;
        partial void OnFirstNameEnChanging(global::System.String value);
        partial void OnFirstNameEnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MiddleNameEn
        {
            get
            {
                return _MiddleNameEn;
            }
            set
            {
                OnMiddleNameEnChanging(value);
                ReportPropertyChanging("MiddleNameEn");
                _MiddleNameEn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MiddleNameEn");
                OnMiddleNameEnChanged();
            }
        }
        private global::System.String _MiddleNameEn;
        partial void OnMiddleNameEnChanging(global::System.String value);
        partial void OnMiddleNameEnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LastNameEn
        {
            get
            {
                return _LastNameEn;
            }
            set
            {
                OnLastNameEnChanging(value);
                ReportPropertyChanging("LastNameEn");
                _LastNameEn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LastNameEn");
                OnLastNameEnChanged();
            }
        }
        private global::System.String _LastNameEn;
        partial void OnLastNameEnChanging(global::System.String value);
        partial void OnLastNameEnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FirstNameAr
        {
            get
            {
                return _FirstNameAr;
            }
            set
            {
                OnFirstNameArChanging(value);
                ReportPropertyChanging("FirstNameAr");
                _FirstNameAr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FirstNameAr");
                OnFirstNameArChanged();
            }
        }
        private global::System.String _FirstNameAr;
        partial void OnFirstNameArChanging(global::System.String value);
        partial void OnFirstNameArChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MiddleNameAr
        {
            get
            {
                return _MiddleNameAr;
            }
            set
            {
                OnMiddleNameArChanging(value);
                ReportPropertyChanging("MiddleNameAr");
                _MiddleNameAr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MiddleNameAr");
                OnMiddleNameArChanged();
            }
        }
        private global::System.String _MiddleNameAr;
        partial void OnMiddleNameArChanging(global::System.String value);
        partial void OnMiddleNameArChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LastNameAr
        {
            get
            {
                return _LastNameAr;
            }
            set
            {
                OnLastNameArChanging(value);
                ReportPropertyChanging("LastNameAr");
                _LastNameAr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LastNameAr");
                OnLastNameArChanged();
            }
        }
        private global::System.String _LastNameAr;
        partial void OnLastNameArChanging(global::System.String value);
        partial void OnLastNameArChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Street
        {
            get
            {
                return _Street;
            }
            set
            {
                OnStreetChanging(value);
                ReportPropertyChanging("Street");
                _Street = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Street");
                OnStreetChanged();
            }
        }
        private global::System.String _Street;
        partial void OnStreetChanging(global::System.String value);
        partial void OnStreetChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ZIPCode
        {
            get
            {
                return _ZIPCode;
            }
            set
            {
                OnZIPCodeChanging(value);
                ReportPropertyChanging("ZIPCode");
                _ZIPCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ZIPCode");
                OnZIPCodeChanged();
            }
        }
        private global::System.String _ZIPCode;
        partial void OnZIPCodeChanging(global::System.String value);
        partial void OnZIPCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String City
        {
            get
            {
                return _City;
            }
            set
            {
                OnCityChanging(value);
                ReportPropertyChanging("City");
                _City = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("City");
                OnCityChanged();
            }
        }
        private global::System.String _City;
        partial void OnCityChanging(global::System.String value);
        partial void OnCityChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CountryID
        {
            get
            {
                return _CountryID;
            }
            set
            {
                OnCountryIDChanging(value);
                ReportPropertyChanging("CountryID");
                _CountryID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CountryID");
                OnCountryIDChanged();
            }
        }
        private Nullable<global::System.Int32> _CountryID;
        partial void OnCountryIDChanging(Nullable<global::System.Int32> value);
        partial void OnCountryIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> TitleID
        {
            get
            {
                return _TitleID;
            }
            set
            {
                OnTitleIDChanging(value);
                ReportPropertyChanging("TitleID");
                _TitleID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TitleID");
                OnTitleIDChanged();
            }
        }
        private Nullable<global::System.Int32> _TitleID;
        partial void OnTitleIDChanging(Nullable<global::System.Int32> value);
        partial void OnTitleIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EMail
        {
            get
            {
                return _EMail;
            }
            set
            {
                OnEMailChanging(value);
                ReportPropertyChanging("EMail");
                _EMail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMail");
                OnEMailChanged();
            }
        }
        private global::System.String _EMail;
        partial void OnEMailChanging(global::System.String value);
        partial void OnEMailChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PhoneMobile
        {
            get
            {
                return _PhoneMobile;
            }
            set
            {
                OnPhoneMobileChanging(value);
                ReportPropertyChanging("PhoneMobile");
                _PhoneMobile = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PhoneMobile");
                OnPhoneMobileChanged();
            }
        }
        private global::System.String _PhoneMobile;
        partial void OnPhoneMobileChanging(global::System.String value);
        partial void OnPhoneMobileChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PhoneHome
        {
            get
            {
                return _PhoneHome;
            }
            set
            {
                OnPhoneHomeChanging(value);
                ReportPropertyChanging("PhoneHome");
                _PhoneHome = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PhoneHome");
                OnPhoneHomeChanged();
            }
        }
        private global::System.String _PhoneHome;
        partial void OnPhoneHomeChanging(global::System.String value);
        partial void OnPhoneHomeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PhoneOffice
        {
            get
            {
                return _PhoneOffice;
            }
            set
            {
                OnPhoneOfficeChanging(value);
                ReportPropertyChanging("PhoneOffice");
                _PhoneOffice = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PhoneOffice");
                OnPhoneOfficeChanged();
            }
        }
        private global::System.String _PhoneOffice;
        partial void OnPhoneOfficeChanging(global::System.String value);
        partial void OnPhoneOfficeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateOfBirth
        {
            get
            {
                return _DateOfBirth;
            }
            set
            {
                OnDateOfBirthChanging(value);
                ReportPropertyChanging("DateOfBirth");
                _DateOfBirth = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateOfBirth");
                OnDateOfBirthChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateOfBirth;
        partial void OnDateOfBirthChanging(Nullable<global::System.DateTime> value);
        partial void OnDateOfBirthChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Salutation
        {
            get
            {
                return _Salutation;
            }
            set
            {
                OnSalutationChanging(value);
                ReportPropertyChanging("Salutation");
                _Salutation = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Salutation");
                OnSalutationChanged();
            }
        }
        private global::System.String _Salutation;
        partial void OnSalutationChanging(global::System.String value);
        partial void OnSalutationChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> GenderID
        {
            get
            {
                return _GenderID;
            }
            set
            {
                OnGenderIDChanging(value);
                ReportPropertyChanging("GenderID");
                _GenderID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GenderID");
                OnGenderIDChanged();
            }
        }
        private Nullable<global::System.Int32> _GenderID;
        partial void OnGenderIDChanging(Nullable<global::System.Int32> value);
        partial void OnGenderIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> MaritalStatusID
        {
            get
            {
                return _MaritalStatusID;
            }
            set
            {
                OnMaritalStatusIDChanging(value);
                ReportPropertyChanging("MaritalStatusID");
                _MaritalStatusID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaritalStatusID");
                OnMaritalStatusIDChanged();
            }
        }
        private Nullable<global::System.Int32> _MaritalStatusID;
        partial void OnMaritalStatusIDChanging(Nullable<global::System.Int32> value);
        partial void OnMaritalStatusIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> OrganisationID
        {
            get
            {
                return _OrganisationID;
            }
            set
            {
                OnOrganisationIDChanging(value);
                ReportPropertyChanging("OrganisationID");
                _OrganisationID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OrganisationID");
                OnOrganisationIDChanged();
            }
        }
        private Nullable<global::System.Int32> _OrganisationID;
        partial void OnOrganisationIDChanging(Nullable<global::System.Int32> value);
        partial void OnOrganisationIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> RelationTypeID
        {
            get
            {
                return _RelationTypeID;
            }
            set
            {
                OnRelationTypeIDChanging(value);
                ReportPropertyChanging("RelationTypeID");
                _RelationTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RelationTypeID");
                OnRelationTypeIDChanged();
            }
        }
        private Nullable<global::System.Int32> _RelationTypeID;
        partial void OnRelationTypeIDChanging(Nullable<global::System.Int32> value);
        partial void OnRelationTypeIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Position
        {
            get
            {
                return _Position;
            }
            set
            {
                OnPositionChanging(value);
                ReportPropertyChanging("Position");
                _Position = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Position");
                OnPositionChanged();
            }
        }
        private global::System.String _Position;
        partial void OnPositionChanging(global::System.String value);
        partial void OnPositionChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String JobTitle
        {
            get
            {
                return _JobTitle;
            }
            set
            {
                OnJobTitleChanging(value);
                ReportPropertyChanging("JobTitle");
                _JobTitle = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JobTitle");
                OnJobTitleChanged();
            }
        }
        private global::System.String _JobTitle;
        partial void OnJobTitleChanging(global::System.String value);
        partial void OnJobTitleChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Note
        {
            get
            {
                return _Note;
            }
            set
            {
                OnNoteChanging(value);
                ReportPropertyChanging("Note");
                _Note = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Note");
                OnNoteChanged();
            }
        }
        private global::System.String _Note;
        partial void OnNoteChanging(global::System.String value);
        partial void OnNoteChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> StatusID
        {
            get
            {
                return _StatusID;
            }
            set
            {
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] TStamp
        {
            get
            {
                return StructuralObject.GetValidValue(_TStamp);
            }
            set
            {
                OnTStampChanging(value);
                ReportPropertyChanging("TStamp");
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
                OnTStampChanged();
            }
        }
        private global::System.Byte[] _TStamp;
        partial void OnTStampChanging(global::System.Byte[] value);
        partial void OnTStampChanged();

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CRContactDataModel", Name="XConfigGender")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class XConfigGender : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new XConfigGender object.
        /// </summary>
        public static XConfigGender CreateXConfigGender(global::System.Int32 genderID)
        {
            XConfigGender xConfigGender = new XConfigGender();
            xConfigGender.GenderID = genderID;
            return xConfigGender;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 GenderID
        {
            get
            {
                return _GenderID;
            }
            set
            {
                if (_GenderID != value)
                {
                    OnGenderIDChanging(value);
                    ReportPropertyChanging("GenderID");
                    _GenderID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GenderID");
                    OnGenderIDChanged();
                }
            }
        }
        private global::System.Int32 _GenderID;
        partial void OnGenderIDChanging(global::System.Int32 value);
        partial void OnGenderIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String GenderNameEn
        {
            get
            {
                return _GenderNameEn;
            }
            set
            {
                OnGenderNameEnChanging(value);
                ReportPropertyChanging("GenderNameEn");
                _GenderNameEn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GenderNameEn");
                OnGenderNameEnChanged();
            }
        }
        private global::System.String _GenderNameEn;
        partial void OnGenderNameEnChanging(global::System.String value);
        partial void OnGenderNameEnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String GenderNameDe
        {
            get
            {
                return _GenderNameDe;
            }
            set
            {
                OnGenderNameDeChanging(value);
                ReportPropertyChanging("GenderNameDe");
                _GenderNameDe = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GenderNameDe");
                OnGenderNameDeChanged();
            }
        }
        private global::System.String _GenderNameDe;
        partial void OnGenderNameDeChanging(global::System.String value);
        partial void OnGenderNameDeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String GenderNameAr
        {
            get
            {
                return _GenderNameAr;
            }
            set
            {
                OnGenderNameArChanging(value);
                ReportPropertyChanging("GenderNameAr");
                _GenderNameAr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GenderNameAr");
                OnGenderNameArChanged();
            }
        }
        private global::System.String _GenderNameAr;
        partial void OnGenderNameArChanging(global::System.String value);
        partial void OnGenderNameArChanged();

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CRContactDataModel", Name="XConfigMaritalStatus")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class XConfigMaritalStatus : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new XConfigMaritalStatus object.
        /// </summary>
        public static XConfigMaritalStatus CreateXConfigMaritalStatus(global::System.Int32 maritalStatusID)
        {
            XConfigMaritalStatus xConfigMaritalStatus = new XConfigMaritalStatus();
            xConfigMaritalStatus.MaritalStatusID = maritalStatusID;
            return xConfigMaritalStatus;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MaritalStatusID
        {
            get
            {
                return _MaritalStatusID;
            }
            set
            {
                if (_MaritalStatusID != value)
                {
                    OnMaritalStatusIDChanging(value);
                    ReportPropertyChanging("MaritalStatusID");
                    _MaritalStatusID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MaritalStatusID");
                    OnMaritalStatusIDChanged();
                }
            }
        }
        private global::System.Int32 _MaritalStatusID;
        partial void OnMaritalStatusIDChanging(global::System.Int32 value);
        partial void OnMaritalStatusIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MaritalStatusNameEn
        {
            get
            {
                return _MaritalStatusNameEn;
            }
            set
            {
                OnMaritalStatusNameEnChanging(value);
                ReportPropertyChanging("MaritalStatusNameEn");
                _MaritalStatusNameEn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MaritalStatusNameEn");
                OnMaritalStatusNameEnChanged();
            }
        }
        private global::System.String _MaritalStatusNameEn;
        partial void OnMaritalStatusNameEnChanging(global::System.String value);
        partial void OnMaritalStatusNameEnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MaritalStatusNameDe
        {
            get
            {
                return _MaritalStatusNameDe;
            }
            set
            {
                OnMaritalStatusNameDeChanging(value);
                ReportPropertyChanging("MaritalStatusNameDe");
                _MaritalStatusNameDe = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MaritalStatusNameDe");
                OnMaritalStatusNameDeChanged();
            }
        }
        private global::System.String _MaritalStatusNameDe;
        partial void OnMaritalStatusNameDeChanging(global::System.String value);
        partial void OnMaritalStatusNameDeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MaritalStatusNameAr
        {
            get
            {
                return _MaritalStatusNameAr;
            }
            set
            {
                OnMaritalStatusNameArChanging(value);
                ReportPropertyChanging("MaritalStatusNameAr");
                _MaritalStatusNameAr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MaritalStatusNameAr");
                OnMaritalStatusNameArChanged();
            }
        }
        private global::System.String _MaritalStatusNameAr;
        partial void OnMaritalStatusNameArChanging(global::System.String value);
        partial void OnMaritalStatusNameArChanged();

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CRContactDataModel", Name="XConfigPersonTitle")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class XConfigPersonTitle : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new XConfigPersonTitle object.
        /// </summary>
        public static XConfigPersonTitle CreateXConfigPersonTitle(global::System.Int32 titleID)
        {
            XConfigPersonTitle xConfigPersonTitle = new XConfigPersonTitle();
            xConfigPersonTitle.TitleID = titleID;
            return xConfigPersonTitle;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 TitleID
        {
            get
            {
                return _TitleID;
            }
            set
            {
                if (_TitleID != value)
                {
                    OnTitleIDChanging(value);
                    ReportPropertyChanging("TitleID");
                    _TitleID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TitleID");
                    OnTitleIDChanged();
                }
            }
        }
        private global::System.Int32 _TitleID;
        partial void OnTitleIDChanging(global::System.Int32 value);
        partial void OnTitleIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TitleEn
        {
            get
            {
                return _TitleEn;
            }
            set
            {
                OnTitleEnChanging(value);
                ReportPropertyChanging("TitleEn");
                _TitleEn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TitleEn");
                OnTitleEnChanged();
            }
        }
        private global::System.String _TitleEn;
        partial void OnTitleEnChanging(global::System.String value);
        partial void OnTitleEnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TitleDe
        {
            get
            {
                return _TitleDe;
            }
            set
            {
                OnTitleDeChanging(value);
                ReportPropertyChanging("TitleDe");
                _TitleDe = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TitleDe");
                OnTitleDeChanged();
            }
        }
        private global::System.String _TitleDe;
        partial void OnTitleDeChanging(global::System.String value);
        partial void OnTitleDeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TitleAr
        {
            get
            {
                return _TitleAr;
            }
            set
            {
                OnTitleArChanging(value);
                ReportPropertyChanging("TitleAr");
                _TitleAr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TitleAr");
                OnTitleArChanged();
            }
        }
        private global::System.String _TitleAr;
        partial void OnTitleArChanging(global::System.String value);
        partial void OnTitleArChanged();

        #endregion
    }
}
