using System;
using System.Data.Objects.DataClasses;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.DAL
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CRCorrespondenceDataModel", Name="CRContact")]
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

        #endregion
    }
}
