/*
 * Serves as the base for business entities: it tracks who created and edited them, ties them to a
 * workflow status, and records field-level change history. Setting Modified from true to false
 * loads the configured monitored property names for the current module and entity, reads those
 * properties by reflection and stores them as the baseline. A later SaveChangeLog call reads them
 * again and writes one log row per value that differs. The history dialog reads that logging store
 * back for display. The workflow status decides which dialog controls the current user may use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using LANNERIX.Dratara.Framework.Helper;
using System.Windows;
using System.Data.Linq;
using LANNERIX.Dratara.Framework.Security;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using LANNERIX.Dratara.Framework.Helper.DAL;
using LANNERIX.Dratara.Framework.Helper.Configuration;


namespace LANNERIX.Dratara.Framework.BOLBase
{
    [CLSCompliant(true)]
    public abstract class BizObject
    {
        protected P2MessageStack MessageStack=new P2MessageStack();
        protected string CurrentLanguage;
        protected string editedBy = string.Empty;
        protected string createdBy = string.Empty;
        protected DateTime? createdOn = null;
        protected DateTime? editedOn = null;

        /// <summary>
        /// Compares current monitored values against the baseline captured by the last Modified
        /// true-to-false change; without such a change the monitored field list is still empty and
        /// nothing is logged. The baseline is not replaced here, so a second call with no new
        /// transition logs the same differences again.
        /// </summary>
        protected void SaveChangeLog(int itemID)
        {
            changeLog.LoadValuesFromObject(this);
            changeLog.SaveChanges(itemID);
        }
        public string EditedBy
        {
            get { return editedBy; }
            set { editedBy = value; }
        }
        public string CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        public DateTime? CreatedOn
        {
            get { return createdOn; }
            set { createdOn = value; }
        }
        public DateTime? EditedOn
        {
            get { return editedOn; }
            set { editedOn = value; }
        }
        private ChangeLogObject changeLog = new ChangeLogObject();
        protected bool _modified = false;

        #region ChangeLog internal class
        /// <summary>
        /// Holds two snapshots of monitored property values as strings, keyed by property name: the
        /// committed baseline and the values read most recently.
        /// </summary>
        private class ChangeLogObject
        {
            Dictionary<string, string> _originalValues = new Dictionary<string, string>();
            Dictionary<string, string> _newValues = new Dictionary<string, string>();
            List<string> _monitoredFields = new List<string>();
            string _moduleName, _entityName;

            public string ModuleName
            {
                get { return _moduleName; }
                set { _moduleName = value; }
            }
            public string EntityName
            {
                get { return _entityName; }
                set { _entityName = value; }
            }

            /// <summary>
            /// The pending snapshot becomes the new baseline and a fresh empty dictionary takes its
            /// place, so the two never share an instance.
            /// </summary>
            public void CommitChanges()
            {
                _originalValues = _newValues;
                _newValues = new Dictionary<string, string>();
            }
            public void RollbackChanges()
            {
                _newValues = new Dictionary<string, string>();
            }

            /// <summary>
            /// Static, so shared by every ChangeLogObject: only the most recently loaded module and
            /// entity pair is cached, and alternating between two pairs queries the database each
            /// time.
            /// </summary>
            static string _cachedModuleName = "";
            static string _cachedEntityName = "";
            static List<string> _cachedMonitoredFields = new List<string>();
            public void LoadData()
            {
                if (_cachedModuleName != ModuleName || _cachedEntityName != EntityName)
                {
                    _monitoredFields = new List<string>();
                    string ent = ConfigurationSetUp.GetEntConnectionString("Logging",
                    global::LANNERIX.Dratara.Framework.Helper.Properties.Settings.Default.EntityResourcesLogging);

                    using(var entity = new LoggingDataClassesDataContext(ent))
                    {
                        var logFields = from lf in entity.XConfigLogFields
                                        where lf.EntityName == this.EntityName
                                            && lf.ModuleName == this.ModuleName
                                        select lf;
                        foreach(var lf in logFields)
                        {
                            _monitoredFields.Add(lf.FieldName);
                        }
                    }
                    _cachedModuleName = ModuleName;
                    _cachedEntityName = EntityName;
                    // Instances with the same pair end up holding this one list instance rather
                    // than copies of it.
                    _cachedMonitoredFields = _monitoredFields;
                }
                else
                {
                    _monitoredFields = _cachedMonitoredFields;
                }
            }

            public void SaveChanges(int itemID)
            {
                string ent = ConfigurationSetUp.GetEntConnectionString("Logging",
                global::LANNERIX.Dratara.Framework.Helper.Properties.Settings.Default.EntityResourcesLogging);

                using (var entity = new LoggingDataClassesDataContext(ent))
                {
                    // RequiresNew runs the inserts in their own transaction, apart from any
                    // ambient one; if an exception occurs before Complete, the scope is left
                    // uncompleted and its transaction rolls back.
                    using (System.Transactions.TransactionScope ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.RequiresNew))
                    {
                        foreach (KeyValuePair<string, string> newVal in _newValues)
                        {
                            // A field missing from the baseline counts as having an original value
                            // of null, so its first non-null reading is logged as a change from
                            // null.
                            string originalValue = null;
                            if (_originalValues.ContainsKey(newVal.Key))
                            {
                                originalValue = _originalValues[newVal.Key];
                            }

                            // Strings compare by value: baseline "3" and pending "5" for a field
                            // give one row with OldValue "3" and NewValue "5"; equal strings, or
                            // null on both sides, give none.
                            if (originalValue != newVal.Value)
                            {
                                XLogUserProcessLogging log = new XLogUserProcessLogging();
                                log.ModuleName = this.ModuleName;
                                log.EntityName = this.EntityName;
                                log.EntityFieldName = newVal.Key;
                                log.UserID = User.Current.UserID;
                                log.OldValue = originalValue;
                                log.NewValue = newVal.Value;
                                log.ItemID = itemID;
                                log.LogTime = DateTime.Now;
                                entity.AddToXLogUserProcessLogging(log);
                            }
                        }
                        entity.SaveChanges();
                        ts.Complete();
                    }
                }
            }

            public void LoadValuesFromObject(BizObject valueObject)
            {
                Type t = valueObject.GetType();
                foreach (string fieldName in _monitoredFields)
                {
                    // Reads each monitored name as a property on the runtime type; a name with no
                    // matching property makes InvokeMember throw. Non-null values are stored
                    // through ToString, so their text depends on each property's type.
                    var pi = t.InvokeMember(fieldName, BindingFlags.GetProperty, null, valueObject, null);
                    if (pi == null) _newValues[fieldName] = null; else _newValues[fieldName] = pi.ToString();
                }
            }
        }
        #endregion
        public bool Modified
        {
            get
            {
                return _modified;
            }
            set
            {
                // Only a true-to-false change takes the snapshot; setting false when already
                // false, or setting true, leaves the baseline alone. The order matters: the names
                // must be set before LoadData picks the field list, and the list must be loaded
                // before values are read.
                if (!value && value != _modified)
                {
                    changeLog.ModuleName = ModuleRepository.LoadedModule;
                    changeLog.EntityName = this.EntityName;
                    changeLog.LoadData();
                    changeLog.LoadValuesFromObject(this);
                    changeLog.CommitChanges();
                }
                _modified = value;
            }
        }
        protected P2Validator _validator = null;
        public abstract P2Validator Validator { get; }
        
        /// <summary>
        /// Defaults to the runtime class name; it selects both the monitored fields and the
        /// workflow status, so an override changes both.
        /// </summary>
        public virtual string EntityName
        {
            get { return this.GetType().Name; }
        }

        protected int _statusID = -1;
        public int StatusID
        {
            get { return _statusID; }
            set
            {
                if (_statusID != value)
                {
                    _statusID = value;
                }
            }
        }

        public WorkflowStatus CurrentStatus
        {
            get
            {
                var status=WorkflowStatus.GetItem(this.EntityName, StatusID);
                // When no status matches, a placeholder carrying only the ID is returned, so
                // StatusName and GetControls are never handed null.
                if (status == null)
                {
                    status = new WorkflowStatus() { StatusID = this.StatusID };
                }
                return status;
            }
        }

        public string StatusName
        {
            get { return CurrentStatus.StatusNameCur; }
        }

        protected Binary _timestamp;
        public Binary Timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }

        public Dictionary<string, User.ControlRight> GetControls(string ModuleName, string DialogName)
        {
            // Rights are resolved against the current workflow status, so the same dialog can
            // expose different controls as StatusID changes.
            var controls = User.Current.GetControls(ModuleName, DialogName, this.CurrentStatus);
            return controls;

        }

        public void GetObjectInfo()
        {
            try
            {
                P2MessageStack errStack = new P2MessageStack();
                errStack.Add(new P2TransactionMessage("info", "Created by: " + this.CreatedBy));
                // The date lines appear only when set; "g" formats as short date plus short time
                // in the current culture.
                if (this.CreatedOn != null)
                    errStack.Add(new P2TransactionMessage("info", "Created on: " + ((DateTime)CreatedOn).ToString("g")));
                errStack.Add(new P2TransactionMessage("info", "Edited by: " + this.EditedBy));
                if (this.EditedOn != null)
                    errStack.Add(new P2TransactionMessage("info", "Edited on: " + ((DateTime)this.EditedOn).ToString("g")));

                P2Validator.YellowErrorDialog.Confirm("Creation & Modification Information", "", errStack);
            }
            catch (Exception err)
            {
                // Failures are logged under the type and method name and not rethrown, so callers
                // see no exception.
                P2ExceptionHandler.LogException(err, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Filters by the given module, entity and item rather than by this object's own values. It
        /// adds two messages per log row: time and user ID, then field name with old and new
        /// values.
        /// </summary>
        public void GetObjectHistory(string sModuleName, string sEntityName, int iItemID)
        {
            try
            {
                P2MessageStack errStack = new P2MessageStack();
                string entResourceLogging = ConfigurationSetUp.GetEntConnectionString("Logging",
                    global::LANNERIX.Dratara.Framework.Helper.Properties.Settings.Default.EntityResourcesLogging);

                using (var entity = new LoggingDataClassesDataContext(entResourceLogging))
                {
                    var logs = from al in entity.XLogUserProcessLogging where al.ModuleName == sModuleName && al.EntityName == sEntityName && al.ItemID == iItemID select al;
                    foreach (var log in logs)
                    {
                        errStack.Add(new P2TransactionMessage("info", log.LogTime.ToString("g")+" "+log.UserID));
                        errStack.Add(new P2TransactionMessage("info", log.EntityFieldName+": "+log.OldValue+" >> "+log.NewValue));
                    }
                }
                P2Validator.YellowErrorDialog.Confirm("Object History", "", errStack);
            }
            catch (Exception err)
            {
                P2ExceptionHandler.LogException(err, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

    }
}
