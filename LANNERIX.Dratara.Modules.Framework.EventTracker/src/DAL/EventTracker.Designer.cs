namespace LANNERIX.Dratara.Modules.Framework.EventTracker.DAL {
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// There are no comments for EventTrackerDataContext in the schema.
    /// </summary>
    public class EventTrackerDataContext : ObjectContext {
        #region Constructors
    
        /// <summary>
        /// Initializes a new EventTrackerDataContext object using the connection string found in the 'EventTrackerDataContext' section of the application configuration file.
        /// </summary>
        public EventTrackerDataContext() : 
                base("name=EventTrackerDataContext", "EventTrackerDataContext") {
        }
    
        /// <summary>
        /// Initialize a new EventTrackerDataContext object.
        /// </summary>
        public EventTrackerDataContext(string connectionString) : 
                base(connectionString, "EventTrackerDataContext") {
        }
    
        /// <summary>
        /// Initialize a new EventTrackerDataContext object.
        /// </summary>
        public EventTrackerDataContext(EntityConnection connection) : 
                base(connection, "EventTrackerDataContext") {
        }
        #endregion
        #region ObjectSet Properties
        /// <summary>
        /// There are no comments for XLogErrorLogging in the schema.
        /// </summary>
        public ObjectSet<XLogErrorLogging> XLogErrorLogging
        {
            get
            {
                if ((_XLogErrorLogging == null))
                {
                    _XLogErrorLogging = base.CreateObjectSet<XLogErrorLogging>("XLogErrorLogging");
                }
                return _XLogErrorLogging;
            }
        }
        private ObjectSet<XLogErrorLogging> _XLogErrorLogging;

        /// <summary>
        /// There are no comments for XLogMSCategory in the schema.
        /// </summary>
        public ObjectSet<XLogMSCategory> XLogMSCategory
        {
            get
            {
                if ((_XLogMSCategory == null))
                {
                    _XLogMSCategory = base.CreateObjectSet<XLogMSCategory>("XLogMSCategory");
                }
                return _XLogMSCategory;
            }
        }
        private ObjectSet<XLogMSCategory> _XLogMSCategory;

        /// <summary>
        /// There are no comments for XLogMSCategoryLog in the schema.
        /// </summary>
        public ObjectSet<XLogMSCategoryLog> XLogMSCategoryLog
        {
            get
            {
                if ((_XLogMSCategoryLog == null))
                {
                    _XLogMSCategoryLog = base.CreateObjectSet<XLogMSCategoryLog>("XLogMSCategoryLog");
                }
                return _XLogMSCategoryLog;
            }
        }
        private ObjectSet<XLogMSCategoryLog> _XLogMSCategoryLog;

        /// <summary>
        /// There are no comments for XLogMSLog in the schema.
        /// </summary>
        public ObjectSet<XLogMSLog> XLogMSLog
        {
            get
            {
                if ((_XLogMSLog == null))
                {
                    _XLogMSLog = base.CreateObjectSet<XLogMSLog>("XLogMSLog");
                }
                return _XLogMSLog;
            }
        }
        private ObjectSet<XLogMSLog> _XLogMSLog;
        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the XLogErrorLogging EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToXLogErrorLogging(XLogErrorLogging xLogErrorLogging) {
            base.AddObject("XLogErrorLogging", xLogErrorLogging);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the XLogMSCategory EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToXLogMSCategory(XLogMSCategory xLogMSCategory) {
            base.AddObject("XLogMSCategory", xLogMSCategory);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the XLogMSCategoryLog EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToXLogMSCategoryLog(XLogMSCategoryLog xLogMSCategoryLog) {
            base.AddObject("XLogMSCategoryLog", xLogMSCategoryLog);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the XLogMSLog EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToXLogMSLog(XLogMSLog xLogMSLog) {
            base.AddObject("XLogMSLog", xLogMSLog);
        }
        #endregion
    }
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="EventTrackerDataModel", Name="XLogMSCategoryLog")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class XLogMSCategoryLog : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new XLogMSCategoryLog object.
        /// </summary>
        /// <param name="categoryLogID">Initial value of the CategoryLogID property.</param>
        public static XLogMSCategoryLog CreateXLogMSCategoryLog(int categoryLogID) {
            XLogMSCategoryLog xLogMSCategoryLog = new XLogMSCategoryLog();
            xLogMSCategoryLog.CategoryLogID = categoryLogID;
            return xLogMSCategoryLog;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int CategoryLogID {
            get {
                return _CategoryLogID;
            }
            set {
                if (_CategoryLogID != value) {
                    ReportPropertyChanging("CategoryLogID");
                    _CategoryLogID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CategoryLogID");
                }
            }
        }
        private int _CategoryLogID;
        #endregion
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("EventTrackerDataModel", "FK_CategoryLog_Category", "XLogMSCategory")]
        public XLogMSCategory XLogMSCategory {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<XLogMSCategory>("EventTrackerDataModel.FK_CategoryLog_Category", "XLogMSCategory").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<XLogMSCategory>("EventTrackerDataModel.FK_CategoryLog_Category", "XLogMSCategory").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<XLogMSCategory> XLogMSCategoryReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<XLogMSCategory>("EventTrackerDataModel.FK_CategoryLog_Category", "XLogMSCategory");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<XLogMSCategory>("EventTrackerDataModel.FK_CategoryLog_Category", "XLogMSCategory", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("EventTrackerDataModel", "FK_CategoryLog_Log", "XLogMSLog")]
        public XLogMSLog XLogMSLog {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<XLogMSLog>("EventTrackerDataModel.FK_CategoryLog_Log", "XLogMSLog").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<XLogMSLog>("EventTrackerDataModel.FK_CategoryLog_Log", "XLogMSLog").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<XLogMSLog> XLogMSLogReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<XLogMSLog>("EventTrackerDataModel.FK_CategoryLog_Log", "XLogMSLog");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<XLogMSLog>("EventTrackerDataModel.FK_CategoryLog_Log", "XLogMSLog", value);
                }
            }
        }
        #endregion
    }

    #endregion
    
}
