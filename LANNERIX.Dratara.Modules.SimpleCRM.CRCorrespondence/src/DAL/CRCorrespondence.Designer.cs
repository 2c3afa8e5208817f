using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.DAL
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="CRCorrespondenceDataModel", Name="CRCorrespondence")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CRCorrespondence : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CRCorrespondence object.
        /// </summary>
        /// <param name="correspondenceID">Initial value of the CorrespondenceID property.</param>
        public static CRCorrespondence CreateCRCorrespondence(global::System.Int32 correspondenceID)
        {
            CRCorrespondence crCorrespondence = new CRCorrespondence();
            crCorrespondence.CorrespondenceID = correspondenceID;
            return crCorrespondence;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CorrespondenceID
        {
            get
            {
                return _CorrespondenceID;
            }
            set
            {
                if (_CorrespondenceID != value)
                {
                    ReportPropertyChanging("CorrespondenceID");
                    _CorrespondenceID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CorrespondenceID");
                }
            }
        }
        private global::System.Int32 _CorrespondenceID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DocumentName
        {
            get
            {
                return _DocumentName;
            }
            set
            {
                ReportPropertyChanging("DocumentName");
                _DocumentName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DocumentName");
            }
        }
        private global::System.String _DocumentName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DocumentDate
        {
            get
            {
                return _DocumentDate;
            }
            set
            {
                ReportPropertyChanging("DocumentDate");
                _DocumentDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DocumentDate");
            }
        }
        private Nullable<global::System.DateTime> _DocumentDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DocumentType
        {
            get
            {
                return _DocumentType;
            }
            set
            {
                ReportPropertyChanging("DocumentType");
                _DocumentType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DocumentType");
            }
        }
        private global::System.String _DocumentType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Subject
        {
            get
            {
                return _Subject;
            }
            set
            {
                ReportPropertyChanging("Subject");
                _Subject = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Subject");
            }
        }
        private global::System.String _Subject;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DocumentDescription
        {
            get
            {
                return _DocumentDescription;
            }
            set
            {
                ReportPropertyChanging("DocumentDescription");
                _DocumentDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DocumentDescription");
            }
        }
        private global::System.String _DocumentDescription;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> OrganisationID
        {
            get
            {
                return _OrganisationID;
            }
            set
            {
                ReportPropertyChanging("OrganisationID");
                _OrganisationID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OrganisationID");
            }
        }
        private Nullable<global::System.Int32> _OrganisationID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ContactID
        {
            get
            {
                return _ContactID;
            }
            set
            {
                ReportPropertyChanging("ContactID");
                _ContactID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContactID");
            }
        }
        private Nullable<global::System.Int32> _ContactID;
    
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
        public Nullable<global::System.DateTime> CreatedOn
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
        public Nullable<global::System.DateTime> EditedOn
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
