/*
 * Models one workflow status and reads status lists from the workflow database through
 * WorkflowDataClassesDataContext, opened with a connection string from ConfigurationSetUp.
 * GetStatusListForObject fills two static per-entity caches together, a list and a StatusID
 * lookup, and GetItem depends on it to fill the lookup on demand. Module lookups are not cached
 * and query the database on every call. Each instance also caches its UI control settings for the
 * last module and dialog pair requested. Most methods log exceptions and return null instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;
using System.Reflection;
using LANNERIX.Dratara.Framework.Helper.DAL;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Framework.Helper.Properties;

namespace LANNERIX.Dratara.Framework.Helper.Workflows
{
    public class WorkflowStatus
    {
        public int StatusID { get; set; }

        public int WorkflowID { get; set; }

        public string StatusName { get; set; }

        public int? StatusCategory { get; set; }

        public bool EndStatus { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Return current Localized StatusName
        /// </summary>
        public string StatusNameCur 
        {
            get
            {
                // The raw StatusName is the resource key, so the synthetic statuses from
                // GetInitialStatus and GetNoStatus look up "New" and "NoStatus".
                return P2Translator.GetResource(StatusName); 
            }
        }

        /// <summary>
        /// These three fields work as one cache entry: the dictionary is valid only for the stored
        /// module and dialog pair. Instances returned by GetItem come from the static cache, so
        /// callers sharing one of those instances also share this entry.
        /// </summary>
        private string _moduleNameCached = null;
        private string _dialogNameCached = null;
        private Dictionary<string, WorkflowControl> _disabledControlsCached = null;

        public class WorkflowControl
        {
            public String ControlName { get; set; }

            public bool IsActive { get; set; }
        }

        public Dictionary<string, WorkflowControl> GetWorkflowControls(string ModuleName,string DialogName)
        {
            try
            {

                    // Any null field or any change of module or dialog rebuilds the cache.
                    // Example: calling with ("A","D1") and then ("A","D2") queries twice, and
                    // calling with ("A","D2") again returns the stored dictionary without a query.
                    // The comparison is ordinal and case-sensitive, and a null argument leaves its
                    // field null, so every such call queries again.
                    if (_disabledControlsCached == null || _moduleNameCached == null || _dialogNameCached == null ||
                        _moduleNameCached != ModuleName ||
                        _dialogNameCached != DialogName)
                    {

                        _disabledControlsCached = new Dictionary<string, WorkflowControl>();
                        _moduleNameCached = ModuleName;
                        _dialogNameCached = DialogName;
                        string connResWorkflow = LANNERIX.Dratara.Framework.Helper.Configuration.ConfigurationSetUp.GetEntConnectionString("Business",
                            LANNERIX.Dratara.Framework.Helper.Properties.Settings.Default.EntityResourcesWorkflow);

                        using (WorkflowDataClassesDataContext db = new WorkflowDataClassesDataContext(connResWorkflow))
                        {

                            // Filtering on this.StatusID as well means each status instance only
                            // sees the control rows configured for itself.
                            var _workflowConfigurations = from wc in db.XConfigWorkflowUIControls
                                                          where wc.ModuleName == _moduleNameCached &&
                                                          wc.DialogName == _dialogNameCached &&
                                                          wc.StatusID == this.StatusID
                                                          select wc;


                            foreach (XConfigWorkflowUIControls _configRow in _workflowConfigurations)
                            {
                                // A null IsActive becomes false, so the dictionary holds both
                                // active and inactive controls keyed by name.
                                var _wc = new WorkflowControl() { ControlName = _configRow.ControlName, IsActive = _configRow.IsActive.GetValueOrDefault(false) };
                                // The indexer is used instead of Add, so a duplicate ControlName
                                // keeps the row read last rather than throwing.
                                _disabledControlsCached[_configRow.ControlName] = _wc;
                            }

                        }

                }

                    // The cached dictionary itself is returned, so changes made by a caller stay
                    // in the cache for later calls.
                    return _disabledControlsCached;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "WorkflowStatus", MethodBase.GetCurrentMethod().Name));
                return null;
            }
        }

        /// <summary>
        /// Both caches are keyed by entity name and are filled only in GetStatusListForObject.
        /// statusDictCache maps StatusID to the same objects held in the matching statusCache list.
        /// </summary>
        private static Dictionary<string, List<WorkflowStatus>> statusCache = new Dictionary<string, List<WorkflowStatus>>();
        private static Dictionary<string, Dictionary<int, WorkflowStatus>> statusDictCache = new Dictionary<string, Dictionary<int, WorkflowStatus>>();

        public static List<WorkflowStatus> GetStatusListForObject(string EntityName)
        {
            try
            {
                // Try to retrieve from local cache
                if (statusCache.ContainsKey(EntityName))
                {
                    // Every caller gets the same list instance, so adding to it or removing from
                    // it changes the cache.
                    return statusCache[EntityName];
                }

                string connResWorkflow = LANNERIX.Dratara.Framework.Helper.Configuration.ConfigurationSetUp.GetEntConnectionString("Business",
                                            LANNERIX.Dratara.Framework.Helper.Properties.Settings.Default.EntityResourcesWorkflow);

                // Read from database
                using (WorkflowDataClassesDataContext db = new WorkflowDataClassesDataContext(connResWorkflow))
                {
                    // Statuses are reached through the workflow object rows whose EntityName
                    // matches, joined on WorkflowID.
                    var q = from sts in db.EnterpriseWorkflowStatus
                            join
                                obj in db.EnterpriseWorkflowObject
                                                on sts.WorkflowID equals obj.WorkflowID
                            where obj.EntityName == EntityName
                            select new WorkflowStatus
                            {
                                StatusID = sts.StatusID,
                                WorkflowID = sts.WorkflowID,
                                StatusName = sts.StatusName,
                                Description = sts.Description,
                                StatusCategory = sts.StatusCategory,
                                EndStatus = sts.EndStatus                                
                            };

                    // The list is built here, inside the using block, so the query runs before the
                    // data context is disposed.
                    List<WorkflowStatus> result = new List<WorkflowStatus>(q);

                    // An empty result is cached too, so an entity with no statuses is not queried
                    // again. After an exception nothing is cached, and the next call retries.
                    statusCache[EntityName] = result;

                    // Add Status Dictionaries
                    Dictionary<int, WorkflowStatus> entityDict = new Dictionary<int, WorkflowStatus>();
                    foreach (WorkflowStatus ws in result)
                    {
                        // A duplicate StatusID keeps the last status in the list.
                        entityDict[ws.StatusID] = ws;
                    }
                    statusDictCache[EntityName] = entityDict;

                    return result;
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "WorkflowStatus", MethodBase.GetCurrentMethod().Name));
                return null;
            }
        }

        /// <summary>
        /// Unlike GetStatusListForObject, this uses no cache and queries the database on every
        /// call.
        /// </summary>
        public static List<WorkflowStatus> GetStatusListForModule(string ModuleName)
        {
            try
            {
                string connResWorkflow = LANNERIX.Dratara.Framework.Helper.Configuration.ConfigurationSetUp.GetEntConnectionString("Business",
                                            LANNERIX.Dratara.Framework.Helper.Properties.Settings.Default.EntityResourcesWorkflow);

                // Read from database
                using (WorkflowDataClassesDataContext db = new WorkflowDataClassesDataContext(connResWorkflow))
                {
                    var q = from sts in db.EnterpriseWorkflowStatus
                            join
                                obj in db.EnterpriseWorkflowObject
                                                on sts.WorkflowID equals obj.WorkflowID
                            where obj.ModuleName == ModuleName
                            select new WorkflowStatus
                            {
                                StatusID = sts.StatusID,
                                WorkflowID = sts.WorkflowID,
                                StatusName = sts.StatusName,
                                Description = sts.Description,
                                StatusCategory = sts.StatusCategory,
                                EndStatus = sts.EndStatus
                            };

                    List<WorkflowStatus> result = new List<WorkflowStatus>(q);

                    return result;
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "WorkflowStatus", MethodBase.GetCurrentMethod().Name));
                return null;
            }
        }

        /// <summary>
        /// Returns a new instance on each call, with WorkflowID 0 and EndStatus false by default.
        /// The -1 id is what GetItem and GetItemForModule map to this status.
        /// </summary>
        public static WorkflowStatus GetInitialStatus(string ObjectClass)
        {
            // StatusID for a new Object is -1
            return new WorkflowStatus { StatusID = -1, StatusName = "New"};
        }

        /// <summary>
        /// Get WorkflowStatus with StatusID 0 and object class not defined
        /// </summary>
        /// <returns>WorkflowStatus with StatusID 0, null if error</returns>
        public static WorkflowStatus GetNoStatus()
        {
            try
            {
                // A new instance is created on every call, so callers can change the result
                // without affecting other callers.
                return new WorkflowStatus { StatusID = 0, StatusName = "NoStatus" };
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "WorkflowStatus", MethodBase.GetCurrentMethod().Name));
                return null;
            }
        }

        public static WorkflowStatus GetItem(string ObjectClass, int StatusID)
        {
            try
            {
                // On a cache miss, this loads both caches as a side effect. If that load fails, it
                // logs and adds no entry, which is why the key is checked again below.
                if (!statusDictCache.ContainsKey(ObjectClass))
                    WorkflowStatus.GetStatusListForObject(ObjectClass);

                if (statusDictCache.ContainsKey(ObjectClass))
                {
                    Dictionary<int, WorkflowStatus> entityDict = statusDictCache[ObjectClass];

                    if (entityDict.ContainsKey(StatusID))
                    {
                        return entityDict[StatusID];
                    }
                    else 
                    {
                        // -1 is only tested after the lookup misses, so a stored status with id -1
                        // takes precedence. Example: GetItem("X", -1) with no such row returns a
                        // new "New" status. If the entity's statuses could not be loaded, the else
                        // branch below returns null even for -1.
                        if(StatusID == -1)
                        {
                            return GetInitialStatus(ObjectClass);
                        }

                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "WorkflowStatus", MethodBase.GetCurrentMethod().Name));
                return null;
            }
        }

        public static WorkflowStatus GetItemForModule(string ModuleName, int StatusID)
        {
            try
            {
                // The -1 check comes before any query, so the initial status needs no database
                // access here.
                if (StatusID == -1)
                {
                    return GetInitialStatus(ModuleName);
                }
                else 
                {
                    // Runs one database query per call. If the list comes back null, Where throws
                    // ArgumentNullException, and the catch below logs it and returns null.
                    var strList = WorkflowStatus.GetStatusListForModule(ModuleName);
                    var dict = strList.Where(s => s.StatusID == StatusID);
                    // Returns the first status whose id matches, the same as FirstOrDefault, and
                    // null when none matches.
                    foreach (WorkflowStatus entityDict in dict)
                    {
                        return entityDict;
                    }                
                    return null;
                }

            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "WorkflowStatus", MethodBase.GetCurrentMethod().Name));
                return null;
            }
        }
    }

}
