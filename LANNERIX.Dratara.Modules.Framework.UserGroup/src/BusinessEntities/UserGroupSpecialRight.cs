/*
 * Holds one user group's access right for a single control in a dialog of a module, matched in the
 * XSecUserRightsSpecials table by group ID, module, dialog, control and status. Instances are
 * filled from a data row through Load, which copies every column through the setters and then
 * clears the Modified flag those setters raise on any changed value. FillMyObject and
 * InsertAndUpdate look the row up by the same five values, so those properties must be set before
 * either is called; InsertAndUpdate then adds or updates that row and reloads from it. Static
 * helpers read all special rights of one group and module for a header right, and the distinct
 * dialog and control names configured for a module.
 */
using System;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.ComponentModel;
using LANNERIX.Dratara.Modules.Framework.UserGroup.DAL;
using LANNERIX.Dratara.Modules.Framework.UserGroup.Properties;
using LANNERIX.Dratara.Framework.Security;
using LANNERIX.Dratara.Framework.BOLBase;
using LANNERIX.Dratara.Framework.Helper;
using System.Collections.ObjectModel;
using LANNERIX.Dratara.Framework.Helper.Configuration;


namespace LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities
{
    /// <summary>
    /// Summary description for UserGroupSpecialRight
    /// </summary> 
    [Serializable]
    public class UserGroupSpecialRight : BizObject, INotifyPropertyChanged
    {
        #region Notes
        #endregion
        
        #region Class Members        
        /// <summary>
        /// -1 marks a group that has not been set; Load with a null source returns all fields to
        /// these same defaults.
        /// </summary>
        private int _UserGroupID = -1;
        private string _ModuleName = string.Empty;
        private string _DialogName = string.Empty;
        private string _ControlName = string.Empty;
        private string _ControlType = string.Empty;
        /// <summary>
        /// Nullable so the row's AccessRight can be copied as is; -1 is the default both here and
        /// in Load with a null source.
        /// </summary>
        private int? _AccessRight = -1;

        #endregion
        
        #region Implemented Interfaces
        #endregion

        #region Constructors
        //Methods for additional constructors as well as methods for class operations.        
        public UserGroupSpecialRight()
        {
            //Set Default Values.
            //-------------------
            base.Modified = false;
        }

        /// <summary>
        /// Builds an instance from key values without reading the database; ControlType keeps its
        /// empty default, and Modified is cleared last so the new instance counts as unchanged.
        /// </summary>
        public UserGroupSpecialRight(int keyUserGroupID, string keyModuleName, string keyDialogName, string keyControlName, int keySubMenuItemID, int keyAccessRight, int keyStatusID)
        {
            _UserGroupID = keyUserGroupID;
            _ModuleName = keyModuleName;
            _DialogName = keyDialogName;
            _ControlName = keyControlName;
            _AccessRight = keyAccessRight;
            base.StatusID = keyStatusID;
            base.Modified = false;
        }
        /// <summary>
        /// Load copies the row and clears Modified, so an instance built from a row starts out
        /// unchanged.
        /// </summary>
        public UserGroupSpecialRight(XSecUserRightsSpecial UserGroupSpecialRight)
        {
            Load(UserGroupSpecialRight);
        }

        #endregion

        #region Property Definitions
        /// <summary>
        /// Defines all the properties of a UserGroupRight instance.
        /// </summary>
        public int UserGroupID
        {
            get { return _UserGroupID; }
            // Only a different value sets Modified; assigning the current value again leaves the
            // flag as it was.
            set
            {
                //let us know if changes were made so we can decide whether to update
                //the DAL object that's tied to this instance.                
                if (value != _UserGroupID)
                {
                    _UserGroupID = value;
                    base.Modified = true;
                }
            }
        }

        public string ModuleName
        {
            get { return _ModuleName; }
            // String inequality compares by value and is case-sensitive, so "Main" replacing
            // "main" counts as a change and sets Modified.
            set
            {
                //let us know if changes were made so we can decide whether to update
                //the DAL object that's tied to this instance.                
                if (value != _ModuleName)
                {
                    _ModuleName = value;
                    base.Modified = true;
                }
            }
        }

        public string DialogName
        {
            get { return _DialogName; }
            set
            {
                //let us know if changes were made so we can decide whether to update
                //the DAL object that's tied to this instance.                
                if (value != _DialogName)
                {
                    _DialogName = value;
                    base.Modified = true;
                }
            }
        }

        public string ControlName
        {
            get { return _ControlName; }
            set
            {
                //let us know if changes were made so we can decide whether to update
                //the DAL object that's tied to this instance.                
                if (value != _ControlName)
                {
                    _ControlName = value;
                    base.Modified = true;
                }
            }
        }
        public string ControlType
        {
            get { return _ControlType; }
            set
            {
                //let us know if changes were made so we can decide whether to update
                //the DAL object that's tied to this instance.                
                if (value != _ControlType)
                {
                    _ControlType = value;
                    base.Modified = true;
                }
            }
        }

        /// <summary>
        /// Comparison is on the nullable value: -1 to null or null to -1 counts as a change, while
        /// null to null does not.
        /// </summary>
        public int? AccessRight
        {
            get { return _AccessRight; }
            set
            {
                //let us know if changes were made so we can decide whether to update
                //the DAL object that's tied to this instance.                
                if (value != _AccessRight)
                {
                    _AccessRight = value;
                    base.Modified = true;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The values go through the public setters, which may set Modified along the way; the flag
        /// is cleared again at the end. An exception is logged and swallowed, which can leave only
        /// some of the fields copied.
        /// </summary>
        public void Load(XSecUserRightsSpecial sourceEntity)
        {
            try
            {
                if (sourceEntity != null)
                {
                    UserGroupID = sourceEntity.UserGroupID;
                    this.ModuleName = sourceEntity.ModuleName;
                    this.DialogName = sourceEntity.DialogName;
                    this.ControlName = sourceEntity.ControlName;
                    this.ControlType = sourceEntity.ControlType;
                    this.AccessRight = sourceEntity.AccessRight;
                    base.CreatedBy = sourceEntity.CreatedBy;
                    base.CreatedOn = sourceEntity.CreatedOn;
                    base.EditedBy = sourceEntity.EditedBy;
                    base.EditedOn = sourceEntity.EditedOn;
                    // StatusID is part of the row's key, so the loaded instance keeps the row's own status.
                    base.StatusID = sourceEntity.StatusID;
                }
                else
                {
                    // A null source resets every field to its default, and the status comes from
                    // the initial workflow status for this entity's EntityName instead of a fixed
                    // value.
                    UserGroupID = -1;
                    this.ModuleName = string.Empty;
                    this.DialogName = string.Empty;
                    this.ControlName = string.Empty;
                    this.ControlType = string.Empty;
                    this.AccessRight = -1;
                    base.CreatedBy = string.Empty;
                    base.EditedBy = string.Empty;
                    var tmpStatus = LANNERIX.Dratara.Framework.Helper.Workflows.WorkflowStatus.GetInitialStatus(EntityName);
                    base.StatusID = tmpStatus.StatusID;
                }

                // Must come after all assignments, since each setter above may have set Modified
                // again.
                base.Modified = false;
            }
            catch (Exception ex)
            {
                LANNERIX.Dratara.Framework.Helper.P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Refreshes this instance from the row matching its group, module, dialog, control and
        /// status, and records the result both on MessageStack and as the return value. When no row
        /// matches, the fields keep their current values and the message still reports success.
        /// </summary>
        internal P2TransactionMessage FillMyObject()
        {
            P2TransactionMessage message = new P2TransactionMessage();
            try
            {
                // The connection string is built from the "Business" name and the module's entity
                // resources setting; every method here that opens its own context builds it the
                // same way.
                string connString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
                using (UserGroupDataContext db = new UserGroupDataContext(connString))
                {
                    // Raised command timeout for the queries run through this context below.
                    db.CommandTimeout = 1555;
                    var getAllUserGroupSpecialRights = from UserGroupSpecialRightItem in db.XSecUserRightsSpecials
                                                       where (
                                                           (UserGroupSpecialRightItem.UserGroupID == _UserGroupID) &&
                                                           (UserGroupSpecialRightItem.ModuleName == _ModuleName) &&
                                                           (UserGroupSpecialRightItem.DialogName == _DialogName) &&
                                                           (UserGroupSpecialRightItem.ControlName == _ControlName) &&
                                                           (UserGroupSpecialRightItem.StatusID == this.StatusID)
                                                           )
                                                       select UserGroupSpecialRightItem;
                    // Count runs its own query before the loop enumerates the rows again; if
                    // several rows match, each is loaded in turn, so the last one enumerated
                    // decides the final values.
                    if (getAllUserGroupSpecialRights.Count() > 0)
                    {
                        foreach (XSecUserRightsSpecial UserGroupSpecialRightItem in getAllUserGroupSpecialRights)
                            Load(UserGroupSpecialRightItem);
                    }

                }
                // "green" and "red" are the status strings, and the message texts are resource
                // keys rather than display text.
                message.TransactionStatus = "green";
                message.MessageText = "TMsg_FillMyObjectSuceeded";
            }
            catch (Exception ex)
            {
                message.TransactionStatus = "red";
                message.MessageText = "Error_Error";
                message.MessageFreeText = ex.Message;
                LANNERIX.Dratara.Framework.Helper.P2ExceptionHandler.LogException(ex, this);
            }
            MessageStack.Add(message);
            return message;
        }

        /// <summary>
        /// Writes this instance through the caller's context, which the caller owns and disposes. A
        /// status of -1 becomes New, CreatedBy is filled when empty and EditedBy is set; then the
        /// row matching the five key values is updated or added, saved, and reloaded into this
        /// instance. The returned stack is empty on success and holds one red message on failure.
        /// </summary>
        public P2MessageStack InsertAndUpdate(bool checkDoublicate, UserGroupDataContext db)
        {

            P2TransactionMessage message = new P2TransactionMessage();
            message.TransactionStatus = "green";
            P2MessageStack messageStack = new P2MessageStack();

            if (message.TransactionStatus == "green")
            {
                try
                {
                    // AccessPermissions supplies the current user ID used for the audit names on
                    // this instance.
                    if (message.TransactionStatus == "green")
                    {
                        //The status was uninitialized before.           
                        if (base.StatusID == -1)
                            base.StatusID = (int)LANNERIX.Dratara.Framework.Helper.Workflows.WorkflowStatusConsts.New;

                        AccessPermissions ap = new AccessPermissions();

                        // if we did not know the created by, we can update here
                        // since we know the context in this place of the object.
                        if (string.IsNullOrEmpty(base.CreatedBy))
                            base.CreatedBy = ap.UserID;

                        base.EditedBy = ap.UserID;
                        XSecUserRightsSpecial UserGroupSpecialRightItem;

                        // What we try here is to find the data with a filter.
                        // Depending on this, we can differentiate if it is new or not.
                        var getAllUserGroupSpecialRights = from sr in db.XSecUserRightsSpecials
                                                           where (
                                                               (sr.UserGroupID == this.UserGroupID) &&
                                                               (sr.ModuleName == this.ModuleName) &&
                                                               (sr.DialogName == this.DialogName) &&
                                                               (sr.ControlName == this.ControlName) &&
                                                               (sr.StatusID == this.StatusID)
                                                           )
                                                           select sr;

                        // With no matching row a new one is added; its CreatedBy and EditedBy come
                        // from User.Current, and both time stamps are set to the local time.
                        if (getAllUserGroupSpecialRights.Count() == 0)
                        {
                            UserGroupSpecialRightItem = new XSecUserRightsSpecial()
                            {
                                ModuleName = ModuleName,
                                UserGroupID = UserGroupID,
                                ControlName = ControlName,
                                AccessRight = AccessRight,
                                ControlType = ControlType,
                                DialogName = DialogName,
                                CreatedBy = User.Current.UserID,
                                CreatedOn = DateTime.Now,
                                EditedBy = User.Current.UserID,
                                EditedOn = DateTime.Now,
                                StatusID = this.StatusID
                            };
                            db.XSecUserRightsSpecials.AddObject(UserGroupSpecialRightItem);
                        }
                        else
                        {
                            // Only the first matching row is updated, and the key columns are
                            // rewritten with the same values they were matched on.
                            UserGroupSpecialRightItem = getAllUserGroupSpecialRights.First();
                            UserGroupSpecialRightItem.ModuleName = this.ModuleName;
                            UserGroupSpecialRightItem.UserGroupID = this.UserGroupID;
                            UserGroupSpecialRightItem.ControlName = this.ControlName;
                            UserGroupSpecialRightItem.StatusID = this.StatusID;
                            UserGroupSpecialRightItem.AccessRight = this.AccessRight;
                            UserGroupSpecialRightItem.ControlType = this.ControlType;
                            UserGroupSpecialRightItem.DialogName = this.DialogName;
                            UserGroupSpecialRightItem.EditedBy = LANNERIX.Dratara.Framework.Security.User.Current.UserID;
                            UserGroupSpecialRightItem.EditedOn = DateTime.Now;
                            UserGroupSpecialRightItem.StatusID = StatusID;
                        }
                        // SaveChanges commits everything tracked by the caller's context,
                        // including any other pending changes the caller has made on it. The
                        // reload below then brings the saved audit values back into this instance.
                        db.SaveChanges();
                        // Reloading clears Modified.
                        Load(UserGroupSpecialRightItem);
                    }

                }
                catch (Exception ex)
                {
                    // Only the translated generic error text goes back to the caller; the
                    // exception details are logged.
                    messageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("Error_Error")));

                    LANNERIX.Dratara.Framework.Helper.P2ExceptionHandler.LogException(ex, this);
                }
            }

            return messageStack;

        }

        /// <summary>
        /// Sets the status to Discarded first, then in its own context fetches the first row with
        /// this group, module and dialog whose control name ends with this ControlName; for example
        /// a stored "grpBtnSave" matches "BtnSave". First throws when nothing matches, and that
        /// exception is logged and swallowed.
        /// </summary>
        public void Cancel()
        {
            try
            {
                base.StatusID = (int)LANNERIX.Dratara.Framework.Helper.Workflows.WorkflowStatusConsts.Discarded;  
                string connString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
                using (UserGroupDataContext db = new UserGroupDataContext(connString))
                {
                   var userGroupSpecialRightItem = db.XSecUserRightsSpecials.Where(UserGroupSpecialRightItem
                       => (
                           (UserGroupSpecialRightItem.UserGroupID.Equals(this._UserGroupID)) &&
                           (UserGroupSpecialRightItem.ModuleName.Equals(this._ModuleName)) &&
                           (UserGroupSpecialRightItem.DialogName.Equals(this._DialogName)) &&
                           (UserGroupSpecialRightItem.ControlName.EndsWith(this._ControlName)))).First();
                    db.SaveChanges();
                }
               // The status was changed to Discarded above, so this refresh only looks for a row
               // with that status; if none exists the instance keeps its values with the Discarded
               // status.
               FillMyObject();
            }
            catch (Exception ex)
            {
                LANNERIX.Dratara.Framework.Helper.P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Obtains a copy of this instance
        /// </summary>
        /// <returns>A copy representing this class</returns>
        public UserGroupSpecialRight GetCopy()
        {
            // The object initializer runs the setters on a fresh instance, so the copy has
            // Modified set whenever any copied value differs from the defaults. Audit fields and
            // ParentUserGroupRight are not copied, and null is returned if an exception is logged.
            try
            {
                return new UserGroupSpecialRight()
                {
                    UserGroupID = this.UserGroupID,
                    ModuleName = this.ModuleName,
                    DialogName = this.DialogName,
                    ControlName = this.ControlName,
                    ControlType = this.ControlType,
                    AccessRight = this.AccessRight,
                    StatusID = this.StatusID
                };

            }
            catch (Exception ex)
            {
                LANNERIX.Dratara.Framework.Helper.P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return null;
            }
        }

        /// <summary>
        /// Modified is copied from the source last, replacing whatever the setters set, so this
        /// instance ends up as changed or unchanged as the source. A null source throws inside the
        /// try and is only logged.
        /// </summary>
        public void UpdateFrom(UserGroupSpecialRight sourceItem)
        {
            try
            {
                this.UserGroupID = sourceItem.UserGroupID;
                this.ModuleName = sourceItem.ModuleName;
                this.DialogName = sourceItem.DialogName;
                this.ControlName = sourceItem.ControlName;
                this.ControlType = sourceItem.ControlType;
                this.AccessRight = sourceItem.AccessRight;
                base.StatusID = sourceItem.StatusID;
                base.Modified = sourceItem.Modified;
            }
            catch (Exception ex)
            {
                LANNERIX.Dratara.Framework.Helper.P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }


        /// <summary>
        /// The property setters do not raise this event; it fires only through
        /// OnAllPropertiesChanged.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is read into a local first so an unsubscribe between the null check and the
        /// call cannot leave a null delegate to invoke.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            var handler = this.PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }


        /// <summary>
        /// Raises the event once for each listed name, in this order, so a bound view re-reads
        /// every value after a bulk change.
        /// </summary>
        public void OnAllPropertiesChanged()
        {
            this.OnPropertyChanged("UserGroupID");
            this.OnPropertyChanged("ModuleName");
            this.OnPropertyChanged("DialogName");
            this.OnPropertyChanged("ControlName");
            this.OnPropertyChanged("ControlType");
            this.OnPropertyChanged("SubMenuItemID");
            this.OnPropertyChanged("AccessRight");
            this.OnPropertyChanged("StatusID");
        }

        #endregion

        #region Properties Definitions

        /// <summary>
        /// Created on first access and then cached in _validator; it is built from the module name,
        /// this entity's name, "UserGroupID" and this instance.
        /// </summary>
        public override LANNERIX.Dratara.Framework.Helper.P2Validator Validator
        {
            get
            {
                if (_validator == null)
                {
                    //Set the class-level default rules for validation.                    
                    _validator = new P2Validator(Settings.Default.ModuleName, this.EntityName, "UserGroupID", this);
                }
                return _validator;
            }

        }

        #endregion

        /// <summary>
        /// Set by GetUserGroupSpecialRightsforHeader to the right the instance was loaded for; it
        /// is not stored in the table and is not copied by GetCopy or UpdateFrom.
        /// </summary>
        public UserGroupRight ParentUserGroupRight { 
            get; 
            set; 
        }

        private static DateTime _lastCacheUpdate = DateTime.MinValue;

        /// <summary>
        /// Returns every row for the header right's group and module, whatever its dialog, control
        /// or status, each wrapped through the Load constructor and linked back to that header
        /// right. An empty collection means no rows; null means an error was logged.
        /// </summary>
        public static ObservableCollection<UserGroupSpecialRight> GetUserGroupSpecialRightsforHeader(UserGroupRight userGroupRight, PropertyChangedEventHandler onChange)
        {
            try
            {
                ObservableCollection<UserGroupSpecialRight> tmpSpecialRightList = new ObservableCollection<UserGroupSpecialRight>();
                string connString = LANNERIX.Dratara.Framework.Helper.Configuration.ConfigurationSetUp.GetEntConnectionString("Business", LANNERIX.Dratara.Modules.Framework.UserGroup.Properties.Settings.Default.EntityResources);
                using (UserGroupDataContext db = new UserGroupDataContext(connString))
                {
                    db.CommandTimeout = 1555;
                    var getSpecialRights = from ugsrItem in db.XSecUserRightsSpecials
                                           where (
                                               (ugsrItem.UserGroupID == userGroupRight.UserGroupID) &&
                                               (ugsrItem.ModuleName == userGroupRight.ModuleName)
                                           )
                                           select ugsrItem;
                    if (getSpecialRights.Count() > 0)
                    {
                        foreach (XSecUserRightsSpecial tmpspecialRight in getSpecialRights)
                        {
                            tmpSpecialRightList.Add(new UserGroupSpecialRight(tmpspecialRight)
                            {
                                ParentUserGroupRight = userGroupRight// this is mandantory for parent
                            });
                        }
                    }

                    // The returned instances hold only values copied by Load, so they remain
                    // usable after the context is disposed at the end of the using block.
                    return tmpSpecialRightList;
                }
            }
            catch (Exception ex)
            {
                LANNERIX.Dratara.Framework.Helper.P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "UserGroupSpecialRight", System.Reflection.MethodBase.GetCurrentMethod().Name));
                return null;
            }
        }

        /// <summary>
        /// Collects the dialog names of the module's configured UI controls, without duplicates and
        /// in first-seen order; rows with dialogs A, B, A give [A, B]. Each Contains check scans
        /// the list, and null is returned after a logged error, unlike the empty list returned for
        /// a module without rows.
        /// </summary>
        internal static List<string> GetDialogNamesforModule(string moduleName)
        {
            try
            {
                List<string> tmpDialogList = new List<string>();
                string connString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
                using (UserGroupDataContext db = new UserGroupDataContext(connString))
                {
                    db.CommandTimeout = 1555;
                    var getUIControlNames = from UIItem in db.XConfigUIControls
                                            where (
                                                (UIItem.ModuleName == moduleName)
                                            )
                                            select UIItem;
                    if (getUIControlNames.Count() > 0)
                    {
                        foreach (XConfigUIControl UIItem in getUIControlNames)
                        {
                            if (!tmpDialogList.Contains(UIItem.DialogName))
                            {
                                tmpDialogList.Add(UIItem.DialogName);
                            }
                        }
                    }

                    return tmpDialogList;
                }
            }
            catch (Exception ex)
            {
                LANNERIX.Dratara.Framework.Helper.P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "UserGroupSpecialRight", System.Reflection.MethodBase.GetCurrentMethod().Name));
                return null;
            }
        }

        /// <summary>
        /// Same pass as the dialog-name lookup but over ControlName, so a control name used in
        /// several dialogs of the module appears only once; null is returned after a logged error.
        /// </summary>
        internal static List<string> GetControlNamesforModule(string moduleName)
        {
            try
            {
                List<string> tmpControlList = new List<string>();
                string connString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
                using (UserGroupDataContext db = new UserGroupDataContext(connString))
                {
                    db.CommandTimeout = 1555;
                    var getUIControlNames = from UIItem in db.XConfigUIControls
                                            where (
                                                (UIItem.ModuleName == moduleName)
                                            )
                                            select UIItem;
                    if (getUIControlNames.Count() > 0)
                    {
                        foreach (XConfigUIControl UIItem in getUIControlNames)
                        {
                            if (!tmpControlList.Contains(UIItem.ControlName))
                            {
                                tmpControlList.Add(UIItem.ControlName);
                            }
                        }
                    }

                    return tmpControlList;
                }
            }
            catch (Exception ex)
            {
                LANNERIX.Dratara.Framework.Helper.P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "UserGroupSpecialRight", System.Reflection.MethodBase.GetCurrentMethod().Name));
                return null;
            }
        }

    }
}
