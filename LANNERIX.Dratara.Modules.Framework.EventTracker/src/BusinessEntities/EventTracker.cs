using System;
using LANNERIX.Dratara.Framework.BOLBase;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.Framework.EventTracker.DAL;

namespace LANNERIX.Dratara.Modules.Framework.EventTracker.BusinessEntities
{
    /// <summary>
    /// Business object for one entry of the system log. As the find template it also carries the
    /// date range LogDateStart/LogDateEnd; null or empty criteria do not filter.
    /// </summary>
    public class EventTracker : BizObject
    {
        int _logID = -1;
        int? _eventID;
        int? _priority;
        string _severity = string.Empty;
        string _title = string.Empty;
        DateTime? _logTime;
        string _machineName = string.Empty;
        string _message = string.Empty;

        #region [Ctor]
        public EventTracker()
        {
            Modified = false;
        }

        public EventTracker(XLogMSLog log)
        {
            Load(log);
        }

        public void Load(XLogMSLog log)
        {
            if (log != null)
            {
                LogID = log.LogID;
                EventID = log.EventID;
                Priority = log.Priority;
                Severity = log.Severity;
                Title = log.Title;
                LogTime = log.Timestamp;
                MachineName = log.MachineName;
                Message = log.Message;
            }
            Modified = false;
        }
        #endregion

        #region [Public Properties]
        public int LogID
        {
            get { return _logID; }
            protected set { _logID = value; }
        }

        public int? EventID
        {
            get { return _eventID; }
            set { if (_eventID != value) { _eventID = value; Modified = true; } }
        }

        public int? Priority
        {
            get { return _priority; }
            set { if (_priority != value) { _priority = value; Modified = true; } }
        }

        public string Severity
        {
            get { return _severity; }
            set { if (_severity != value) { _severity = value; Modified = true; } }
        }

        public string Title
        {
            get { return _title; }
            set { if (_title != value) { _title = value; Modified = true; } }
        }

        public DateTime? LogTime
        {
            get { return _logTime; }
            set { if (_logTime != value) { _logTime = value; Modified = true; } }
        }

        public string MachineName
        {
            get { return _machineName; }
            set { if (_machineName != value) { _machineName = value; Modified = true; } }
        }

        public string Message
        {
            get { return _message; }
            set { if (_message != value) { _message = value; Modified = true; } }
        }

        // Find criteria only: the first and the last day of the entries sought.
        public DateTime? LogDateStart { get; set; }
        public DateTime? LogDateEnd { get; set; }
        #endregion

        public override P2Validator Validator
        {
            get
            {
                if (_validator == null)//only on demand
                    _validator = new P2Validator(Properties.Settings.Default.ModuleName, EntityName, "LogID", this);
                return _validator;
            }
        }
    }
}
