using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager.DAL
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="P2DrataraModel", Name="EnterpriseWorkflowStatus")]
    public class EnterpriseWorkflowStatus : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new EnterpriseWorkflowStatus object.
        /// </summary>
        /// <param name="statusID">Initial value of the StatusID property.</param>
        /// <param name="workflowID">Initial value of the WorkflowID property.</param>
        /// <param name="endStatus">Initial value of the EndStatus property.</param>
        public static EnterpriseWorkflowStatus CreateEnterpriseWorkflowStatus(global::System.Int32 statusID, global::System.Int32 workflowID, global::System.Boolean endStatus)
        {
            EnterpriseWorkflowStatus enterpriseWorkflowStatus = new EnterpriseWorkflowStatus();
            enterpriseWorkflowStatus.StatusID = statusID;
            enterpriseWorkflowStatus.WorkflowID = workflowID;
            enterpriseWorkflowStatus.EndStatus = endStatus;
            return enterpriseWorkflowStatus;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 StatusID
        {
            get
            {
                return _StatusID;
            }
            set
            {
                if (_StatusID != value)
                {
                    ReportPropertyChanging("StatusID");
                    _StatusID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("StatusID");
                }
            }
        }
        private global::System.Int32 _StatusID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WorkflowID
        {
            get
            {
                return _WorkflowID;
            }
            set
            {
                ReportPropertyChanging("WorkflowID");
                _WorkflowID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WorkflowID");
            }
        }
        private global::System.Int32 _WorkflowID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StatusName
        {
            get
            {
                return _StatusName;
            }
            set
            {
                ReportPropertyChanging("StatusName");
                _StatusName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StatusName");
            }
        }
        private global::System.String _StatusName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StatusNameEn
        {
            get
            {
                return _StatusNameEn;
            }
            set
            {
                ReportPropertyChanging("StatusNameEn");
                _StatusNameEn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StatusNameEn");
            }
        }
        private global::System.String _StatusNameEn;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StatusNameDe
        {
            get
            {
                return _StatusNameDe;
            }
            set
            {
                ReportPropertyChanging("StatusNameDe");
                _StatusNameDe = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StatusNameDe");
            }
        }
        private global::System.String _StatusNameDe;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StatusNameAr
        {
            get
            {
                return _StatusNameAr;
            }
            set
            {
                ReportPropertyChanging("StatusNameAr");
                _StatusNameAr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StatusNameAr");
            }
        }
        private global::System.String _StatusNameAr;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> StatusCategory
        {
            get
            {
                return _StatusCategory;
            }
            set
            {
                ReportPropertyChanging("StatusCategory");
                _StatusCategory = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StatusCategory");
            }
        }
        private Nullable<global::System.Int32> _StatusCategory;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EndStatus
        {
            get
            {
                return _EndStatus;
            }
            set
            {
                ReportPropertyChanging("EndStatus");
                _EndStatus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EndStatus");
            }
        }
        private global::System.Boolean _EndStatus;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
        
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
