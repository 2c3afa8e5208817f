using System;
using System.Data.Objects;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager.DAL
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class ModuleManagerDataContext : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Constructs a new ModuleManagerDataContext object using the connection string found in the 'ModuleManagerDataContext' section of the application configuration file.
        /// </summary>
        public ModuleManagerDataContext() : 
                base("name=ModuleManagerDataContext", "ModuleManagerDataContext")
        {
            // The first argument makes the context read the connection string named
            // ModuleManagerDataContext from the application configuration; construction fails if
            // that entry is absent. The second argument sets the default container, so set names
            // such as "XAppConfig" resolve without a prefix. OnContextCreated runs last in every
            // constructor, so it sees a fully built context.
            OnContextCreated();
        }
    
        /// <summary>
        /// Constructs a new ModuleManagerDataContext object using the given connection string.
        /// </summary>
        public ModuleManagerDataContext(string connectionString) : 
                base(connectionString, "ModuleManagerDataContext")
        {
            // The string must be an entity connection string that carries metadata and provider
            // details, or a "name=" reference to one. A plain database connection string is not
            // enough.
            OnContextCreated();
        }
    
        /// <summary>
        /// Constructs a new ModuleManagerDataContext object.
        /// </summary>
        public ModuleManagerDataContext(EntityConnection connection) : 
                base(connection, "ModuleManagerDataContext")
        {
            // The same default container name is applied as in the other constructors, so entity
            // set names resolve identically whichever constructor is used.
            OnContextCreated();
        }

        #endregion

        #region Partial Methods

        /// <summary>
        /// This partial method has no body in this part of the class. When no other part implements
        /// it, every call to it has no effect, so context setup belongs in an implementation
        /// elsewhere in the partial class.
        /// </summary>
        partial void OnContextCreated();

        #endregion

        
        #region ObjectSet Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EnterpriseWorkflowObject> EnterpriseWorkflowObject
        {
            get
            {
                // Each set is created on first access and cached for the life of this context
                // instance, so later reads return the same ObjectSet. The name passed to
                // CreateObjectSet must match the entity set name in the model, or the call throws.
                // Every set property in this class follows this pattern.
                if ((_EnterpriseWorkflowObject == null))
                {
                    _EnterpriseWorkflowObject = base.CreateObjectSet<EnterpriseWorkflowObject>("EnterpriseWorkflowObject");
                }
                return _EnterpriseWorkflowObject;
            }
        }
        private ObjectSet<EnterpriseWorkflowObject> _EnterpriseWorkflowObject;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
        private ObjectSet<EnterpriseWorkflowStatus> _EnterpriseWorkflowStatus;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<XConfigLogFields> XConfigLogFields
        {
            get
            {
                if ((_XConfigLogFields == null))
                {
                    _XConfigLogFields = base.CreateObjectSet<XConfigLogFields>("XConfigLogFields");
                }
                return _XConfigLogFields;
            }
        }
        private ObjectSet<XConfigLogFields> _XConfigLogFields;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<XConfigUIControls> XConfigUIControls
        {
            get
            {
                if ((_XConfigUIControls == null))
                {
                    _XConfigUIControls = base.CreateObjectSet<XConfigUIControls>("XConfigUIControls");
                }
                return _XConfigUIControls;
            }
        }
        private ObjectSet<XConfigUIControls> _XConfigUIControls;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<XConfigValidationFieldContent> XConfigValidationFieldContent
        {
            get
            {
                if ((_XConfigValidationFieldContent == null))
                {
                    _XConfigValidationFieldContent = base.CreateObjectSet<XConfigValidationFieldContent>("XConfigValidationFieldContent");
                }
                return _XConfigValidationFieldContent;
            }
        }
        private ObjectSet<XConfigValidationFieldContent> _XConfigValidationFieldContent;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<XConfigValidationMandatoryFields> XConfigValidationMandatoryFields
        {
            get
            {
                if ((_XConfigValidationMandatoryFields == null))
                {
                    _XConfigValidationMandatoryFields = base.CreateObjectSet<XConfigValidationMandatoryFields>("XConfigValidationMandatoryFields");
                }
                return _XConfigValidationMandatoryFields;
            }
        }
        private ObjectSet<XConfigValidationMandatoryFields> _XConfigValidationMandatoryFields;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
        private ObjectSet<XConfigWorkflowUIControls> _XConfigWorkflowUIControls;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MenuMainMenu> MenuMainMenu
        {
            get
            {
                if ((_MenuMainMenu == null))
                {
                    _MenuMainMenu = base.CreateObjectSet<MenuMainMenu>("MenuMainMenu");
                }
                return _MenuMainMenu;
            }
        }
        private ObjectSet<MenuMainMenu> _MenuMainMenu;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MenuSubMenu> MenuSubMenu
        {
            get
            {
                if ((_MenuSubMenu == null))
                {
                    _MenuSubMenu = base.CreateObjectSet<MenuSubMenu>("MenuSubMenu");
                }
                return _MenuSubMenu;
            }
        }
        private ObjectSet<MenuSubMenu> _MenuSubMenu;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<XAppLanguage> XAppLanguage
        {
            get
            {
                if ((_XAppLanguage == null))
                {
                    _XAppLanguage = base.CreateObjectSet<XAppLanguage>("XAppLanguage");
                }
                return _XAppLanguage;
            }
        }
        private ObjectSet<XAppLanguage> _XAppLanguage;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
        private ObjectSet<EnterpriseWorkflow> _EnterpriseWorkflow;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<XAppConfig> XAppConfig
        {
            get
            {
                if ((_XAppConfig == null))
                {
                    _XAppConfig = base.CreateObjectSet<XAppConfig>("XAppConfig");
                }
                return _XAppConfig;
            }
        }
        private ObjectSet<XAppConfig> _XAppConfig;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<XConfigModules> XConfigModules
        {
            get
            {
                if ((_XConfigModules == null))
                {
                    _XConfigModules = base.CreateObjectSet<XConfigModules>("XConfigModules");
                }
                return _XConfigModules;
            }
        }
        private ObjectSet<XConfigModules> _XConfigModules;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<XConfigModulesBackup> XConfigModulesBackup
        {
            get
            {
                if ((_XConfigModulesBackup == null))
                {
                    _XConfigModulesBackup = base.CreateObjectSet<XConfigModulesBackup>("XConfigModulesBackup");
                }
                return _XConfigModulesBackup;
            }
        }
        private ObjectSet<XConfigModulesBackup> _XConfigModulesBackup;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<XAppResources> XAppResources
        {
            get
            {
                if ((_XAppResources == null))
                {
                    _XAppResources = base.CreateObjectSet<XAppResources>("XAppResources");
                }
                return _XAppResources;
            }
        }
        private ObjectSet<XAppResources> _XAppResources;
        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the EnterpriseWorkflowObject EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEnterpriseWorkflowObject(EnterpriseWorkflowObject enterpriseWorkflowObject)
        {
            // AddObject puts the object in the Added state, and nothing is written until
            // SaveChanges. The set name string must match the model. Each AddTo method here is
            // equivalent to calling Add on the matching set property.
            base.AddObject("EnterpriseWorkflowObject", enterpriseWorkflowObject);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the EnterpriseWorkflowStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEnterpriseWorkflowStatus(EnterpriseWorkflowStatus enterpriseWorkflowStatus)
        {
            base.AddObject("EnterpriseWorkflowStatus", enterpriseWorkflowStatus);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the XConfigLogFields EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToXConfigLogFields(XConfigLogFields xConfigLogFields)
        {
            base.AddObject("XConfigLogFields", xConfigLogFields);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the XConfigUIControls EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToXConfigUIControls(XConfigUIControls xConfigUIControls)
        {
            base.AddObject("XConfigUIControls", xConfigUIControls);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the XConfigValidationFieldContent EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToXConfigValidationFieldContent(XConfigValidationFieldContent xConfigValidationFieldContent)
        {
            base.AddObject("XConfigValidationFieldContent", xConfigValidationFieldContent);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the XConfigValidationMandatoryFields EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToXConfigValidationMandatoryFields(XConfigValidationMandatoryFields xConfigValidationMandatoryFields)
        {
            base.AddObject("XConfigValidationMandatoryFields", xConfigValidationMandatoryFields);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the XConfigWorkflowUIControls EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToXConfigWorkflowUIControls(XConfigWorkflowUIControls xConfigWorkflowUIControls)
        {
            base.AddObject("XConfigWorkflowUIControls", xConfigWorkflowUIControls);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the MenuMainMenu EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMenuMainMenu(MenuMainMenu menuMainMenu)
        {
            base.AddObject("MenuMainMenu", menuMainMenu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the MenuSubMenu EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMenuSubMenu(MenuSubMenu menuSubMenu)
        {
            base.AddObject("MenuSubMenu", menuSubMenu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the XAppLanguage EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToXAppLanguage(XAppLanguage xAppLanguage)
        {
            base.AddObject("XAppLanguage", xAppLanguage);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the EnterpriseWorkflow EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEnterpriseWorkflow(EnterpriseWorkflow enterpriseWorkflow)
        {
            base.AddObject("EnterpriseWorkflow", enterpriseWorkflow);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the XAppConfig EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToXAppConfig(XAppConfig xAppConfig)
        {
            base.AddObject("XAppConfig", xAppConfig);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the XConfigModules EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToXConfigModules(XConfigModules xConfigModules)
        {
            base.AddObject("XConfigModules", xConfigModules);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the XConfigModulesBackup EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToXConfigModulesBackup(XConfigModulesBackup xConfigModulesBackup)
        {
            base.AddObject("XConfigModulesBackup", xConfigModulesBackup);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the XAppResources EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToXAppResources(XAppResources xAppResources)
        {
            base.AddObject("XAppResources", xAppResources);
        }

        #endregion
    }
    

    #endregion

    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="P2DrataraModel", Name="EnterpriseWorkflowObject")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EnterpriseWorkflowObject : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EnterpriseWorkflowObject object.
        /// </summary>
        /// <param name="workflowObjectID">Initial value of the WorkflowObjectID property.</param>
        /// <param name="entityName">Initial value of the EntityName property.</param>
        /// <param name="moduleName">Initial value of the ModuleName property.</param>
        public static EnterpriseWorkflowObject CreateEnterpriseWorkflowObject(global::System.Int32 workflowObjectID, global::System.String entityName, global::System.String moduleName)
        {
            // The factory fills the key and the two non-nullable strings; every other property
            // stays at its default. For example, CreateEnterpriseWorkflowObject(5, "Invoice",
            // "Sales") gives WorkflowObjectID 5. WorkflowID, the audit fields and TStamp stay
            // null. Passing null for entityName or moduleName throws inside their setters.
            EnterpriseWorkflowObject enterpriseWorkflowObject = new EnterpriseWorkflowObject();
            enterpriseWorkflowObject.WorkflowObjectID = workflowObjectID;
            enterpriseWorkflowObject.EntityName = entityName;
            enterpriseWorkflowObject.ModuleName = moduleName;
            // The returned object is detached. It reaches the database only after it is added to a
            // context through the EnterpriseWorkflowObject set or AddToEnterpriseWorkflowObject,
            // followed by SaveChanges.
            return enterpriseWorkflowObject;
        }
        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // Only this key setter skips unchanged values. Assigning the current ID raises no
                // notifications and leaves the tracked state as it was. The other setters in this
                // class have no such check.
                if (_WorkflowObjectID != value)
                {
                    // The Changing hook receives the new value while the field still holds the old
                    // one. If the hook throws, the assignment stops before change tracking is told
                    // anything.
                    OnWorkflowObjectIDChanging(value);
                    // WorkflowObjectID is the entity key. Once the object is attached to a
                    // context, ReportPropertyChanging rejects a new value here with an exception,
                    // so set the key before adding or attaching the object.
                    ReportPropertyChanging("WorkflowObjectID");
                    _WorkflowObjectID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("WorkflowObjectID");
                    // The Changed hooks run last, after tracking has been notified, so they
                    // observe the stored value.
                    OnWorkflowObjectIDChanged();
                }
            }
        }
        private global::System.Int32 _WorkflowObjectID;
        partial void OnWorkflowObjectIDChanging(global::System.Int32 value);
        partial void OnWorkflowObjectIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // With no equality check, assigning the same EntityName again still runs
                // ReportPropertyChanged. On a tracked object that marks the property modified, so
                // it goes into the next update.
                OnEntityNameChanging(value);
                // ReportPropertyChanging must run before the field is overwritten, so change
                // tracking can record the old value. ReportPropertyChanged runs after, so it sees
                // the new one. Every setter here keeps this order; moving the assignment breaks
                // original-value tracking.
                ReportPropertyChanging("EntityName");
                // The false argument marks the column as not nullable, so a null EntityName throws
                // here. The changing notification has already been raised by then.
                _EntityName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EntityName");
                OnEntityNameChanged();
            }
        }
        private global::System.String _EntityName;
        partial void OnEntityNameChanging(global::System.String value);
        partial void OnEntityNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // WorkflowID accepts null; the nullable value is stored as given, with no not-null
                // check like the one on EntityName.
                _WorkflowID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WorkflowID");
                OnWorkflowIDChanged();
            }
        }
        private Nullable<global::System.Int32> _WorkflowID;
        partial void OnWorkflowIDChanging(Nullable<global::System.Int32> value);
        partial void OnWorkflowIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // The same rule applies as for EntityName: a null ModuleName throws, because the
                // property is declared not nullable.
                _ModuleName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ModuleName");
                OnModuleNameChanged();
            }
        }
        private global::System.String _ModuleName;
        partial void OnModuleNameChanging(global::System.String value);
        partial void OnModuleNameChanged();
    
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
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // CreatedOn accepts null. Nothing in this class fills it or CreatedBy, so callers
                // supply the audit values themselves.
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
                // The true argument allows CreatedBy to be null, unlike EntityName and ModuleName.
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
                // EditedOn is stored whenever it is assigned, even with an unchanged value. A
                // tracked object is then marked modified for this property.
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
                // The true argument allows EditedBy to be null. As with the other non-key setters,
                // reassigning the same text still marks it modified.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TStamp
        {
            get
            {
                // The getter reads through GetValidValue instead of returning the field directly.
                // That is the only getter here that does, and a null field is returned as null.
                return StructuralObject.GetValidValue(_TStamp);
            }
            set
            {
                OnTStampChanging(value);
                ReportPropertyChanging("TStamp");
                // The true argument allows TStamp to be null, so a new object created through the
                // factory can be added without one.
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

    #endregion

    
}
