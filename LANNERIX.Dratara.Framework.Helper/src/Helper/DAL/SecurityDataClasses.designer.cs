#pragma warning disable 1591

namespace LANNERIX.Dratara.Framework.Helper.DAL
{
	using System.Data.Objects;
	using System.Data.Objects.DataClasses;
	using System.Data.EntityClient;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;
	
	
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Framework.Helper.Model", Name="XSecUserRightsSpecial")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class XSecUserRightsSpecial : EntityObject
    {
        public static XSecUserRightsSpecial CreateXSecUserRightsSpecial(global::System.Int32 userGroupID, global::System.String moduleName, global::System.String dialogName, global::System.String controlName, global::System.Int32 statusID)
        {
            XSecUserRightsSpecial xSecUserRightsSpecial = new XSecUserRightsSpecial();
            xSecUserRightsSpecial.UserGroupID = userGroupID;
            xSecUserRightsSpecial.ModuleName = moduleName;
            xSecUserRightsSpecial.DialogName = dialogName;
            xSecUserRightsSpecial.ControlName = controlName;
            xSecUserRightsSpecial.StatusID = statusID;
            return xSecUserRightsSpecial;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UserGroupID
        {
            get
            {
                return _UserGroupID;
            }
            set
            {
                if (_UserGroupID != value)
                {
                    OnUserGroupIDChanging(value);
                    ReportPropertyChanging("UserGroupID");
                    _UserGroupID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UserGroupID");
                    OnUserGroupIDChanged();
                }
            }
        }
        private global::System.Int32 _UserGroupID;
        partial void OnUserGroupIDChanging(global::System.Int32 value);
        partial void OnUserGroupIDChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ModuleName
        {
            get
            {
                return _ModuleName;
            }
            set
            {
                if (_ModuleName != value)
                {
                    OnModuleNameChanging(value);
                    ReportPropertyChanging("ModuleName");
                    _ModuleName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ModuleName");
                    OnModuleNameChanged();
                }
            }
        }
        private global::System.String _ModuleName;
        partial void OnModuleNameChanging(global::System.String value);
        partial void OnModuleNameChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DialogName
        {
            get
            {
                return _DialogName;
            }
            set
            {
                if (_DialogName != value)
                {
                    OnDialogNameChanging(value);
                    ReportPropertyChanging("DialogName");
                    _DialogName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("DialogName");
                    OnDialogNameChanged();
                }
            }
        }
        private global::System.String _DialogName;
        partial void OnDialogNameChanging(global::System.String value);
        partial void OnDialogNameChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ControlName
        {
            get
            {
                return _ControlName;
            }
            set
            {
                if (_ControlName != value)
                {
                    OnControlNameChanging(value);
                    ReportPropertyChanging("ControlName");
                    _ControlName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ControlName");
                    OnControlNameChanged();
                }
            }
        }
        private global::System.String _ControlName;
        partial void OnControlNameChanging(global::System.String value);
        partial void OnControlNameChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ControlType
        {
            get
            {
                return _ControlType;
            }
            set
            {
                OnControlTypeChanging(value);
                ReportPropertyChanging("ControlType");
                _ControlType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ControlType");
                OnControlTypeChanged();
            }
        }
        private global::System.String _ControlType;
        partial void OnControlTypeChanging(global::System.String value);
        partial void OnControlTypeChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> AccessRight
        {
            get
            {
                return _AccessRight;
            }
            set
            {
                OnAccessRightChanging(value);
                ReportPropertyChanging("AccessRight");
                _AccessRight = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AccessRight");
                OnAccessRightChanged();
            }
        }
        private Nullable<global::System.Int32> _AccessRight;
        partial void OnAccessRightChanging(Nullable<global::System.Int32> value);
        partial void OnAccessRightChanged();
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
                    OnStatusIDChanging(value);
                    ReportPropertyChanging("StatusID");
                    _StatusID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("StatusID");
                    OnStatusIDChanged();
                }
            }
        }
        private global::System.Int32 _StatusID;
        partial void OnStatusIDChanging(global::System.Int32 value);
        partial void OnStatusIDChanged();
    }
	
	public partial class WorkflowDataClassesDataContext : ObjectContext
    {
          
        private ObjectSet<EnterpriseWorkflow> _EnterpriseWorkflow;
        private ObjectSet<EnterpriseWorkflowObject> _EnterpriseWorkflowObject;
        private ObjectSet<EnterpriseWorkflowStatus> _EnterpriseWorkflowStatus;
        private ObjectSet<EnterpriseWorkflowTransaction> _EnterpriseWorkflowTransaction;
        private ObjectSet<XConfigWorkflowUIControls> _XConfigWorkflowUIControls;
    	
        #region Constructors

        public WorkflowDataClassesDataContext() : 
                base("name=WorkflowDataClassesDataContext", "WorkflowDataClassesDataContext")
        {
            OnContextCreated();
        }
    
        public WorkflowDataClassesDataContext(string connectionString) : 
                base(connectionString, "WorkflowDataClassesDataContext")
        {
            OnContextCreated();
        }
    
        public WorkflowDataClassesDataContext(EntityConnection connection) : 
                base(connection, "WorkflowDataClassesDataContext")
        {
            OnContextCreated();
        }

        partial void OnContextCreated();

        #endregion

        #region ObjectSet Properties

        public ObjectSet<EnterpriseWorkflow> EnterpriseWorkflow
        {
            get
            {
                if ((_EnterpriseWorkflow == null))
                {
                    _EnterpriseWorkflow = base.CreateObjectSet<EnterpriseWorkflow>("EnterpriseWorkflow");
                }
                return _EnterpriseWorkflow;
            }
        }

        public ObjectSet<EnterpriseWorkflowObject> EnterpriseWorkflowObject
        {
            get
            {
                if ((_EnterpriseWorkflowObject == null))
                {
                    _EnterpriseWorkflowObject = base.CreateObjectSet<EnterpriseWorkflowObject>("EnterpriseWorkflowObject");
                }
                return _EnterpriseWorkflowObject;
            }
        }

        public ObjectSet<EnterpriseWorkflowStatus> EnterpriseWorkflowStatus
        {
            get
            {
                if ((_EnterpriseWorkflowStatus == null))
                {
                    _EnterpriseWorkflowStatus = base.CreateObjectSet<EnterpriseWorkflowStatus>("EnterpriseWorkflowStatus");
                }
                return _EnterpriseWorkflowStatus;
            }
        }

        public ObjectSet<EnterpriseWorkflowTransaction> EnterpriseWorkflowTransaction
        {
            get
            {
                if ((_EnterpriseWorkflowTransaction == null))
                {
                    _EnterpriseWorkflowTransaction = base.CreateObjectSet<EnterpriseWorkflowTransaction>("EnterpriseWorkflowTransaction");
                }
                return _EnterpriseWorkflowTransaction;
            }
        }

        public ObjectSet<XConfigWorkflowUIControls> XConfigWorkflowUIControls
        {
            get
            {
                if ((_XConfigWorkflowUIControls == null))
                {
                    _XConfigWorkflowUIControls = base.CreateObjectSet<XConfigWorkflowUIControls>("XConfigWorkflowUIControls");
                }
                return _XConfigWorkflowUIControls;
            }
        }

        #endregion
        #region AddTo Methods

        public void AddToEnterpriseWorkflow(EnterpriseWorkflow enterpriseWorkflow)
        {
            base.AddObject("EnterpriseWorkflow", enterpriseWorkflow);
        }

        public void AddToEnterpriseWorkflowObject(EnterpriseWorkflowObject enterpriseWorkflowObject)
        {
            base.AddObject("EnterpriseWorkflowObject", enterpriseWorkflowObject);
        }

        public void AddToEnterpriseWorkflowStatus(EnterpriseWorkflowStatus enterpriseWorkflowStatus)
        {
            base.AddObject("EnterpriseWorkflowStatus", enterpriseWorkflowStatus);
        }

        public void AddToEnterpriseWorkflowTransaction(EnterpriseWorkflowTransaction enterpriseWorkflowTransaction)
        {
            base.AddObject("EnterpriseWorkflowTransaction", enterpriseWorkflowTransaction);
        }

        public void AddToXConfigWorkflowUIControls(XConfigWorkflowUIControls xConfigWorkflowUIControls)
        {
            base.AddObject("XConfigWorkflowUIControls", xConfigWorkflowUIControls);
        }

        #endregion
    } 
	
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Framework.Helper.WorkflowModel", Name="EnterpriseWorkflow")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EnterpriseWorkflow : EntityObject
    {
        public static EnterpriseWorkflow CreateEnterpriseWorkflow(global::System.Int32 workflowID)
        {
            EnterpriseWorkflow enterpriseWorkflow = new EnterpriseWorkflow();
            enterpriseWorkflow.WorkflowID = workflowID;
            return enterpriseWorkflow;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WorkflowID
        {
            get
            {
                return _WorkflowID;
            }
            set
            {
                if (_WorkflowID != value)
                {
                    OnWorkflowIDChanging(value);
                    ReportPropertyChanging("WorkflowID");
                    _WorkflowID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("WorkflowID");
                    OnWorkflowIDChanged();
                }
            }
        }
        private global::System.Int32 _WorkflowID;
        partial void OnWorkflowIDChanging(global::System.Int32 value);
        partial void OnWorkflowIDChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WorkflowName
        {
            get
            {
                return _WorkflowName;
            }
            set
            {
                OnWorkflowNameChanging(value);
                ReportPropertyChanging("WorkflowName");
                _WorkflowName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WorkflowName");
                OnWorkflowNameChanged();
            }
        }
        private global::System.String _WorkflowName;
        partial void OnWorkflowNameChanging(global::System.String value);
        partial void OnWorkflowNameChanged();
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
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();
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
    }
	
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Framework.Helper.WorkflowModel", Name="EnterpriseWorkflowObject")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EnterpriseWorkflowObject : EntityObject
    {
        public static EnterpriseWorkflowObject CreateEnterpriseWorkflowObject(global::System.Int32 workflowObjectID, global::System.String entityName, global::System.String moduleName)
        {
            EnterpriseWorkflowObject enterpriseWorkflowObject = new EnterpriseWorkflowObject();
            enterpriseWorkflowObject.WorkflowObjectID = workflowObjectID;
            enterpriseWorkflowObject.EntityName = entityName;
            enterpriseWorkflowObject.ModuleName = moduleName;
            return enterpriseWorkflowObject;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WorkflowObjectID
        {
            get
            {
                return _WorkflowObjectID;
            }
            set
            {
                if (_WorkflowObjectID != value)
                {
                    OnWorkflowObjectIDChanging(value);
                    ReportPropertyChanging("WorkflowObjectID");
                    _WorkflowObjectID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("WorkflowObjectID");
                    OnWorkflowObjectIDChanged();
                }
            }
        }
        private global::System.Int32 _WorkflowObjectID;
        partial void OnWorkflowObjectIDChanging(global::System.Int32 value);
        partial void OnWorkflowObjectIDChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String EntityName
        {
            get
            {
                return _EntityName;
            }
            set
            {
                OnEntityNameChanging(value);
                ReportPropertyChanging("EntityName");
                _EntityName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EntityName");
                OnEntityNameChanged();
            }
        }
        private global::System.String _EntityName;
        partial void OnEntityNameChanging(global::System.String value);
        partial void OnEntityNameChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> WorkflowID
        {
            get
            {
                return _WorkflowID;
            }
            set
            {
                OnWorkflowIDChanging(value);
                ReportPropertyChanging("WorkflowID");
                _WorkflowID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WorkflowID");
                OnWorkflowIDChanged();
            }
        }
        private Nullable<global::System.Int32> _WorkflowID;
        partial void OnWorkflowIDChanging(Nullable<global::System.Int32> value);
        partial void OnWorkflowIDChanged();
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ModuleName
        {
            get
            {
                return _ModuleName;
            }
            set
            {
                OnModuleNameChanging(value);
                ReportPropertyChanging("ModuleName");
                _ModuleName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ModuleName");
                OnModuleNameChanged();
            }
        }
        private global::System.String _ModuleName;
        partial void OnModuleNameChanging(global::System.String value);
        partial void OnModuleNameChanged();
    }
	
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Framework.Helper.WorkflowModel", Name="EnterpriseWorkflowStatus")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EnterpriseWorkflowStatus : EntityObject
    {
        public static EnterpriseWorkflowStatus CreateEnterpriseWorkflowStatus(global::System.Int32 statusID, global::System.Int32 workflowID, global::System.Boolean endStatus)
        {
            EnterpriseWorkflowStatus enterpriseWorkflowStatus = new EnterpriseWorkflowStatus();
            enterpriseWorkflowStatus.StatusID = statusID;
            enterpriseWorkflowStatus.WorkflowID = workflowID;
            enterpriseWorkflowStatus.EndStatus = endStatus;
            return enterpriseWorkflowStatus;
        }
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
                    OnStatusIDChanging(value);
                    ReportPropertyChanging("StatusID");
                    _StatusID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("StatusID");
                    OnStatusIDChanged();
                }
            }
        }
        private global::System.Int32 _StatusID;
        partial void OnStatusIDChanging(global::System.Int32 value);
        partial void OnStatusIDChanged();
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
                OnWorkflowIDChanging(value);
                ReportPropertyChanging("WorkflowID");
                _WorkflowID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WorkflowID");
                OnWorkflowIDChanged();
            }
        }
        private global::System.Int32 _WorkflowID;
        partial void OnWorkflowIDChanging(global::System.Int32 value);
        partial void OnWorkflowIDChanged();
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
                OnStatusCategoryChanging(value);
                ReportPropertyChanging("StatusCategory");
                _StatusCategory = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StatusCategory");
                OnStatusCategoryChanged();
            }
        }
        private Nullable<global::System.Int32> _StatusCategory;
        partial void OnStatusCategoryChanging(Nullable<global::System.Int32> value);
        partial void OnStatusCategoryChanged();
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
                OnEndStatusChanging(value);
                ReportPropertyChanging("EndStatus");
                _EndStatus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EndStatus");
                OnEndStatusChanged();
            }
        }
        private global::System.Boolean _EndStatus;
        partial void OnEndStatusChanging(global::System.Boolean value);
        partial void OnEndStatusChanged();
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
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();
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
                OnStatusNameChanging(value);
                ReportPropertyChanging("StatusName");
                _StatusName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StatusName");
                OnStatusNameChanged();
            }
        }
        private global::System.String _StatusName;
        partial void OnStatusNameChanging(global::System.String value);
        partial void OnStatusNameChanged();
    }
	
}
#pragma warning restore 1591
