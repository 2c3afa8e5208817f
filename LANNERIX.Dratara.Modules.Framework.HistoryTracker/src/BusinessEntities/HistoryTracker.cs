/*
 * Holds one history log entry as an editable business object. The constructor or Load copies it
 * field by field from an XLogUserProcessLogging row. Every public setter except LogID compares
 * first and raises Modified only on a real change. Load and the default constructor both end by
 * clearing Modified, so a freshly filled object starts unmodified. Validator is built on first
 * access and reused. The service creates one instance per retrieved row, and the find presenter
 * holds one as its search template.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using LANNERIX.Dratara.Framework.BOLBase;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.Framework.HistoryTracker.DAL;

namespace LANNERIX.Dratara.Modules.Framework.HistoryTracker.BusinessEntities
{
    [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "This object has no unmanaged resources and is not opening any connections to the database.")]
    public class HistoryTracker:BizObject
    {
        /// <summary>
        /// A default-constructed instance holds these -1, empty and DateTime.Now values. Load with
        /// null resets to the same values, except LogTime, which becomes null.
        /// </summary>
        long _logID = -1;
        string _userID = string.Empty;
        DateTime? _logTime = DateTime.Now;
        string _moduleName = string.Empty;
        string _xLogEntityName = string.Empty;
        string _entityFieldName = string.Empty;
        int _itemID =  -1;
        string _oldValue = string.Empty;
        string _newValue = string.Empty;

        #region [Ctor[
        public HistoryTracker()
        {
            Modified = false;
        }

        /// <summary>
        /// Same as calling Load on a new instance, so a null row gives the same reset state as
        /// Load(null).
        /// </summary>
        public HistoryTracker(XLogUserProcessLogging userLog)
        {
            Load(userLog);
        }

        public void Load(XLogUserProcessLogging userLog)
        {
            // A null row resets every property instead of throwing.
            if (userLog != null)
            {
                LogID = userLog.LogID;
                UserID = userLog.UserID;
                EntityFieldName = userLog.EntityFieldName;
                ModuleName = userLog.ModuleName;
                ItemID = userLog.ItemID;
                OldValue = userLog.OldValue;
                NewValue = userLog.NewValue;
                LogTime = userLog.LogTime;
                // The row's EntityName is stored in xLogEntityName.
                xLogEntityName = userLog.EntityName;
            }
            else
            {
                LogID = -1;
                UserID = string.Empty;
                EntityFieldName = string.Empty;
                ModuleName = string.Empty;
                ItemID = -1;
                OldValue = string.Empty;
                NewValue = string.Empty;
                LogTime = null;
                xLogEntityName = string.Empty;
            }
            // Clearing Modified last undoes the flag raised by the setters above. Without it,
            // every loaded row would report as modified even though nothing was edited.
            Modified = false;
        }

        #endregion 

        #region [Public Properties]
        public long LogID
        {
            get { return _logID; }
            // Only this class or a subclass can assign the key, and unlike the other setters this
            // one leaves Modified untouched.
            protected set
            {
                if (_logID != value)
                {
                    _logID = value;
                }
            }
        }

        public string UserID
        {
            get { return _userID; }
            set
            {
                // Assigning the current value, for example "joe" over "joe", leaves Modified as it
                // was. Every setter below uses the same check.
                if (_userID != value)
                {
                    _userID = value;
                    Modified = true;
                }
            }
        }

        public DateTime? LogTime
        {
            get { return _logTime; }
            set
            {
                // Nullable comparison treats null against null as equal, so clearing an already
                // null time flags no change.
                if (_logTime != value)
                {
                    _logTime = value;
                    Modified = true;
                }
            }
        }

        

        public int ItemID
        {
            get { return _itemID; }
            set
            {
                if (value != _itemID)
                {
                    _itemID = value;
                    Modified = true;
                }
            }
        }

        public string ModuleName
        {
            get { return _moduleName; }
            set
            {
                if (_moduleName != value)
                {
                    _moduleName = value;
                    Modified = true;
                }
            }
        }

        public string xLogEntityName
        {
            get { return _xLogEntityName; }
            set
            {
                if (_xLogEntityName != value)
                {
                    _xLogEntityName = value;
                    Modified = true;
                }
            }
        }

        public string EntityFieldName
        {
            get { return _entityFieldName; }
            set
            {
                if (_entityFieldName != value)
                {
                    _entityFieldName = value;
                    Modified = true;
                }
            }
        }

        public string OldValue
        {
            get { return _oldValue; }
            set
            {
                if (_oldValue != value)
                {
                    _oldValue = value;
                    Modified = true;
                }
            }
        }

        public string NewValue
        {
            get { return _newValue; }
            set
            {
                if (_newValue != value)
                {
                    _newValue = value;
                    Modified = true;
                }
            }
        }
        #endregion 

        public override P2Validator Validator
        {
            get
            {
                // Built on first access with "LogID" as the key field name, then cached for later
                // calls.
                if (_validator == null)//only on demand
                    _validator = new P2Validator(Properties.Settings.Default.ModuleName, EntityName, "LogID", this);
                return _validator;
            }
        }

    }
}
