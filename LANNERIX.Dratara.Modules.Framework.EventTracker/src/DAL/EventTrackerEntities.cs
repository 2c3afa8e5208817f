using System;
using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using LANNERIX.Dratara.Modules.Framework.EventTracker.DAL;

// EF4 maps the attribute-marked classes of this assembly only with EdmSchema; the two relationships
// link each XLogMSCategoryLog row to its category and its log entry.
[assembly: EdmSchema]
[assembly: EdmRelationship("EventTrackerDataModel", "FK_CategoryLog_Category", "XLogMSCategory", RelationshipMultiplicity.One, typeof(XLogMSCategory), "XLogMSCategoryLog", RelationshipMultiplicity.Many, typeof(XLogMSCategoryLog))]
[assembly: EdmRelationship("EventTrackerDataModel", "FK_CategoryLog_Log", "XLogMSLog", RelationshipMultiplicity.One, typeof(XLogMSLog), "XLogMSCategoryLog", RelationshipMultiplicity.Many, typeof(XLogMSCategoryLog))]

namespace LANNERIX.Dratara.Modules.Framework.EventTracker.DAL
{
    /// <summary>
    /// One entry of the Enterprise Library logging table (Log), written by the logging block.
    /// </summary>
    [EdmEntityType(NamespaceName = "EventTrackerDataModel", Name = "XLogMSLog")]
    [Serializable, DataContract(IsReference = true)]
    public class XLogMSLog : EntityObject
    {
        private int _LogID;
        private int? _EventID;
        private int _Priority;
        private string _Severity;
        private string _Title;
        private DateTime _Timestamp;
        private string _MachineName;
        private string _Message;

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false), DataMember]
        public int LogID
        {
            get { return _LogID; }
            set
            {
                if (_LogID != value)
                {
                    ReportPropertyChanging("LogID");
                    _LogID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("LogID");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public int? EventID
        {
            get { return _EventID; }
            set
            {
                ReportPropertyChanging("EventID");
                _EventID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EventID");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false), DataMember]
        public int Priority
        {
            get { return _Priority; }
            set
            {
                ReportPropertyChanging("Priority");
                _Priority = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Priority");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false), DataMember]
        public string Severity
        {
            get { return _Severity; }
            set
            {
                ReportPropertyChanging("Severity");
                _Severity = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Severity");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false), DataMember]
        public string Title
        {
            get { return _Title; }
            set
            {
                ReportPropertyChanging("Title");
                _Title = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Title");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false), DataMember]
        public DateTime Timestamp
        {
            get { return _Timestamp; }
            set
            {
                ReportPropertyChanging("Timestamp");
                _Timestamp = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Timestamp");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false), DataMember]
        public string MachineName
        {
            get { return _MachineName; }
            set
            {
                ReportPropertyChanging("MachineName");
                _MachineName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MachineName");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public string Message
        {
            get { return _Message; }
            set
            {
                ReportPropertyChanging("Message");
                _Message = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Message");
            }
        }
    }

    /// <summary>
    /// A logging category (Category table); XLogMSCategoryLog links it to log entries.
    /// </summary>
    [EdmEntityType(NamespaceName = "EventTrackerDataModel", Name = "XLogMSCategory")]
    [Serializable, DataContract(IsReference = true)]
    public class XLogMSCategory : EntityObject
    {
        private int _CategoryID;
        private string _CategoryName;

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false), DataMember]
        public int CategoryID
        {
            get { return _CategoryID; }
            set
            {
                if (_CategoryID != value)
                {
                    ReportPropertyChanging("CategoryID");
                    _CategoryID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CategoryID");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false), DataMember]
        public string CategoryName
        {
            get { return _CategoryName; }
            set
            {
                ReportPropertyChanging("CategoryName");
                _CategoryName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CategoryName");
            }
        }
    }

    /// <summary>
    /// An error the program logged. Nothing in this module reads it yet.
    /// </summary>
    [EdmEntityType(NamespaceName = "EventTrackerDataModel", Name = "XLogErrorLogging")]
    [Serializable, DataContract(IsReference = true)]
    public class XLogErrorLogging : EntityObject
    {
        private int _LogID;
        private string _Message;

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false), DataMember]
        public int LogID
        {
            get { return _LogID; }
            set
            {
                if (_LogID != value)
                {
                    ReportPropertyChanging("LogID");
                    _LogID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("LogID");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true), DataMember]
        public string Message
        {
            get { return _Message; }
            set
            {
                ReportPropertyChanging("Message");
                _Message = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Message");
            }
        }
    }
}
