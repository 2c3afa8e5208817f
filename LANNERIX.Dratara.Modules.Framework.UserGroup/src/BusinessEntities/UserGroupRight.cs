/*
 * UserGroupRight holds one user group's access level for one module. It is either read from an
 * XSecUserRights row or built from a MenuSubMenus row with level 0, and it is written back through
 * InsertAndUpdate. GetUserGroupRightsforHeader builds a group's full list: stored rights come
 * first, then one level-0 right for each menu module that has no stored row. AccessRight is shown
 * as a brush through ActiveColor, and setting that brush writes the level back and raises change
 * notifications. Special rights load lazily; added items are flagged Modified and removed items
 * are collected in UserGroupSpecialRightDeletedItems. Every Load overload ends by clearing
 * Modified.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using LANNERIX.Dratara.Framework.BOLBase;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.Framework.UserGroup.DAL;
using LANNERIX.Dratara.Framework.Security;
using LANNERIX.Dratara.Modules.Framework.UserGroup.Properties;




namespace LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities
{
    /// <summary>
    /// A bindable business object for one (user group, module) pair, where Modified marks unsaved
    /// changes.
    /// </summary>
    public class UserGroupRight : BizObject, INotifyPropertyChanged
    {
        #region Constructor(s)

        /// <summary>
        /// Starts with a group ID of -1, an empty module name and an access level of -1, marked
        /// unchanged.
        /// </summary>
        public UserGroupRight()
        {
            Modified = false;
        }

        /// <summary>
        /// Keys go into the backing fields without using the setters. FillMyObject then searches
        /// for a row that matches all three values and, if it finds one, loads it; otherwise the
        /// given values stay.
        /// </summary>
        public UserGroupRight(int keyUserGroupID, String keyModuleName, Int32 keyAccessRight)
        {

            _UserGroupID = keyUserGroupID;
            _ModuleName = keyModuleName;
            _AccessRight = keyAccessRight;
            FillMyObject();
            Modified = false;
        }

        /// <summary>
        /// Copies a stored row; Load clears Modified afterwards.
        /// </summary>
        public UserGroupRight(XSecUserRight UserGroupRight)
        {
            Load(UserGroupRight);
        }

        /// <summary>
        /// Creates a right with access level 0 for a menu module in the given group.
        /// </summary>
        public UserGroupRight(MenuSubMenu msm, int userGroupID)
        {
            Load(msm, userGroupID);
        }

        #endregion Constructor

        #region Properties
        /// <summary>
        /// A value of -1 means no group; Load(int, string, int) queries the store only when the ID
        /// is above 0.
        /// </summary>
        private Int32 _UserGroupID = -1;
        public Int32 UserGroupID
        {
            get
            { return _UserGroupID; }
            set
            {
                // Modified is set only on a real change, so assigning the same value leaves a
                // freshly loaded object clean. These setters raise no PropertyChanged;
                // OnAllPropertiesChanged sends those notifications.
                if (value != _UserGroupID)
                {
                    _UserGroupID = value;
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// ActiveColor reads -1 as none, 0 as red, 1 as yellow, and 2 or higher as green.
        /// </summary>
        private Int32 _AccessRight = -1;
        public Int32 AccessRight
        {

            get { return _AccessRight; }
            set
            {
                if (value != _AccessRight)
                {
                    _AccessRight = value;
                    Modified = true;
                }
            }
        }


        private String _ModuleName = string.Empty;
        public String ModuleName
        {
            get { return _ModuleName; }
            set
            {
                if (value != _ModuleName)
                {
                    _ModuleName = value;
                    Modified = true;
                }
            }

        }

        public Brush ActiveColor
        {
            get
            {
                // For example, 0 gives Red, 1 gives Yellow, 5 gives Green and -1 gives White.
                if (_AccessRight > -1)
                {
                    if (_AccessRight == 0)
                        return (Brushes.Red);
                    else if (_AccessRight == 1)
                        return (Brushes.Yellow);
                    else
                        return (Brushes.Green);
                }
                else return Brushes.White;

            }
            // Does the reverse mapping: Red gives 0, Yellow gives 1, Green gives 2, and any other
            // brush gives -1. It compares with Equals against the predefined Brushes. It writes
            // the backing field directly, so Modified ends up true even when the level did not
            // change.
            set
            {
                if (value.Equals(Brushes.Red))
                {
                    _AccessRight = 0;
                }
                else if (value.Equals(Brushes.Yellow))
                {
                    _AccessRight = 1;
                    Modified = true;
                }
                else if (value.Equals(Brushes.Green))
                {
                    _AccessRight = 2;
                    Modified = true;
                }
                else
                {
                    _AccessRight = -1;
                }
                Modified = true;
                // Both names are raised because AccessRight's own setter sends no notification,
                // and bound views of either one must refresh.
                OnPropertyChanged("ActiveColor"); OnPropertyChanged("AccessRight");
            }
        }

        /// <summary>
        /// GetUserGroupRightsforHeader sets this on every item it creates.
        /// </summary>
        public UserGroup ParentUserGroup { get; set; }

        private ObservableCollection<UserGroupSpecialRight> _userGroupSpecialRightItems;
        public ObservableCollection<UserGroupSpecialRight> UserGroupSpecialRightItems
        {
            // The first read loads the items. If that load throws, the error is logged and the
            // field stays null, so this getter returns null and the next read tries again.
            get
            {
                if (this._userGroupSpecialRightItems == null)
                {
                    this.RefreshUserGroupSpecialRightItems();

                }
                return _userGroupSpecialRightItems;
            }
            set
            {
                _userGroupSpecialRightItems = value;
            }
        }

        /// <summary>
        /// The first call adopts the fetched collection and subscribes the change handler once.
        /// Later calls clear and refill that same instance, so bindings and the subscription stay
        /// attached. Clear raises Reset, which the handler ignores, so nothing is queued for
        /// deletion. Each re-added item raises Add and is flagged Modified.
        /// </summary>
        public void RefreshUserGroupSpecialRightItems()
        {
            try
            {
                // No property-change handler is passed for the fetched items.
                ObservableCollection<UserGroupSpecialRight> tempItems = UserGroupSpecialRight.GetUserGroupSpecialRightsforHeader(this, null);
                if (_userGroupSpecialRightItems == null)
                {
                    _userGroupSpecialRightItems = tempItems;
                    _userGroupSpecialRightItems.CollectionChanged += new NotifyCollectionChangedEventHandler(UserGroupSpecialRightItemsChanged);
                }
                else
                {
                    _userGroupSpecialRightItems.Clear();
                    foreach (UserGroupSpecialRight line in tempItems)
                        _userGroupSpecialRightItems.Add(line);
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Handles only Add, which flags new items for saving, and Remove, which queues the removed
        /// items for deletion. Replace, Move and Reset do nothing here.
        /// </summary>
        public void UserGroupSpecialRightItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            try
            {
                if (e.Action == NotifyCollectionChangedAction.Add)
                {
                    foreach (UserGroupSpecialRight item in e.NewItems)
                    {
                        // force the special right to modified state in order to save changes
                        item.Modified = true;
                    }
                }


                if (e.Action == NotifyCollectionChangedAction.Remove)
                {
                    foreach (UserGroupSpecialRight item in e.OldItems)
                    {
                        UserGroupSpecialRight deletedItem = (UserGroupSpecialRight)item;
                        UserGroupSpecialRightDeletedItems.Add(deletedItem);
                    }
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        private ObservableCollection<UserGroupSpecialRight> _userGroupSpecialRightDeletedItems = new ObservableCollection<UserGroupSpecialRight>();
        public ObservableCollection<UserGroupSpecialRight> UserGroupSpecialRightDeletedItems
        {
            get
            {
                return _userGroupSpecialRightDeletedItems;
            }
            set { _userGroupSpecialRightDeletedItems = value; }
        }

        private static DateTime _lastCacheUpdate = DateTime.MinValue;

        #endregion Properties

        #region Public Methods

        /// <summary>
        /// Example: stored rows A (level 2) plus menu rows A, B, B give the list A(2), B(0). Any
        /// exception is logged and null is returned instead of a list.
        /// </summary>
        public static ObservableCollection<UserGroupRight> GetUserGroupRightsforHeader(UserGroup userGroup,PropertyChangedEventHandler onChange)
        {
            try
            {
                ObservableCollection<UserGroupRight> userGroupRights = new ObservableCollection<UserGroupRight>();
                string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
                using (UserGroupDataContext db = new UserGroupDataContext(connectionString))
                {

                    IQueryable<XSecUserRight> query = from ugrItem in db.XSecUserRights
                        where ugrItem.UserGroupID == userGroup.UserGroupID
                        select ugrItem;
                    // Holds the module names already listed, so each menu module adds at most one
                    // entry.
                    List<string> moduleNames = new List<string>();
                    if (query.Count() > 0)
                    {
                        foreach (XSecUserRight item in query)
                        {
                            // The row constructor clears Modified, so freshly read rights do not
                            // count as changed.
                            userGroupRights.Add(new UserGroupRight(item) { ParentUserGroup = userGroup });
                            moduleNames.Add(item.ModuleName);
                        }
                    };
                    // Every menu row is read, whatever the group, because a menu row is not tied
                    // to a group.
                    IQueryable<MenuSubMenu> query2 = from msmitems in db.MenuSubMenus
                                              select msmitems;
                    if (query2.Count() > 0)
                    {
                        foreach (MenuSubMenu item in query2)
                            if (!moduleNames.Contains(item.ModuleName))
                            {
                                userGroupRights.Add(new UserGroupRight(item, userGroup.UserGroupID) { ParentUserGroup = userGroup });
                                // A module with several sub-menu rows is listed once.
                                moduleNames.Add(item.ModuleName);
                            }
                    };

                    return userGroupRights;
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "UserGroupRight", System.Reflection.MethodBase.GetCurrentMethod().Name));
                return null;
            }

        }

        /// <summary>
        /// The values go through the setters and are then checked against the store. A positive ID
        /// runs FillMyObject, which keeps the given values unless a row matches all three. An ID of
        /// 0 or below resets everything to defaults, even the given module name and level. Modified
        /// is cleared at the end either way.
        /// </summary>
        public void Load(Int32 userGroupId, String moduleName, Int32 accessRight)
        {
            try
            {
                this.UserGroupID = userGroupId;
                this.ModuleName = moduleName;
                this.AccessRight = accessRight;
                if (UserGroupID > 0)
                    FillMyObject();
                else
                    this.Load((XSecUserRight)null);
                Modified = false;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        public void Load(XSecUserRight sourceEntity)
        {
            try
            {
                // If we have a sourceentity all properties are stored into the current instance
                if (sourceEntity != null)
                {
                    // The setters mark Modified here; it is cleared again at the end of this
                    // method.
                    this.UserGroupID = sourceEntity.UserGroupID;
                    this.ModuleName = sourceEntity.ModuleName;
                    this.AccessRight = sourceEntity.AccessRight;

                    this.CreatedBy = sourceEntity.CreatedBy;
                    this.CreatedOn = sourceEntity.CreatedOn;
                    this.EditedBy = sourceEntity.EditedBy;
                    this.EditedOn = sourceEntity.EditedOn;
                }
                else // If we have not a sourceEntity all properties are set to their default values
                {
                    this.UserGroupID = -1;
                    this.ModuleName = string.Empty;
                    this.AccessRight = -1;
                    this.ModuleName = string.Empty;
                    this.CreatedBy = string.Empty;
                    this.EditedBy = string.Empty;
                }
                // A loaded object counts as matching the store.
                Modified = false;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// A menu row gives the group a level-0 right for that module; a null row resets the keys
        /// to their defaults.
        /// </summary>
        public void Load(MenuSubMenu msm, int userGroupID)
        {
            try
            {
                // If we have a sourceentity all properties are stored into the current instance

                if (msm != null)
                {
                    this.UserGroupID = userGroupID;
                    this.ModuleName = msm.ModuleName;
                    this.AccessRight = 0;
                }
                else // If we have not a sourceEntity all properties are set to their default values
                {
                    this.UserGroupID = -1;
                    this.ModuleName = string.Empty;
                    this.AccessRight = -1;
                    this.ModuleName = string.Empty;
                }
                Modified = false;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Fills this user group right with the stored data matching its keys
        /// </summary>
        /// <returns>Transaction message describing the result</returns>
        internal P2TransactionMessage FillMyObject()
        {
            // Built before the try block, so the same message is pushed and returned whether the
            // lookup succeeds or fails.
            P2TransactionMessage pm = new P2TransactionMessage();

            try
            {

                string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
                using (UserGroupDataContext db = new UserGroupDataContext(connectionString))
                {

                    // The filter includes the access level. A stored row for the same group and
                    // module with a different level is not found, and the object keeps its current
                    // values. If several rows match, each is loaded in turn and the last one wins.
                    IQueryable<XSecUserRight> query = from UserGroupRightItem in db.XSecUserRights
                                               where
                                                UserGroupRightItem.UserGroupID == this._UserGroupID
                    && UserGroupRightItem.AccessRight == this._AccessRight
                    && UserGroupRightItem.ModuleName == this._ModuleName
                                               select UserGroupRightItem;

                    if (query.Count() > 0)
                    {
                        foreach (XSecUserRight childItem in query)
                        {
                            Load(childItem);
                        }
                    }
                }

                // The status is green even when no row matched.
                pm.TransactionStatus = "green";
                pm.MessageText = "TMsg_FillMyObjectSuceeded";

            }
            catch (Exception ex)
            {
                pm.TransactionStatus = "red";
                pm.MessageText = "Error_Error";
                pm.MessageFreeText = ex.Message;
                P2ExceptionHandler.LogException(ex, this);
            }


            // Each call adds one more message to MessageStack.
            MessageStack.Add(pm);
            return pm;
        }

        /// <summary>
        /// Looks up the stored row by group and module only, not by level. With no row, a new one
        /// is added only when AccessRight is above 0, so a level of 0 or -1 writes nothing. An
        /// existing row always takes the current level, including 0 or -1. SaveChanges runs on the
        /// caller's context, so any other changes pending there are saved too. On error, a red
        /// translated message is added and logged; on success the returned stack is empty.
        /// </summary>
        public P2MessageStack InsertAndUpdate(Boolean checkDoublicate, UserGroupDataContext db)
        {
            P2TransactionMessage pm = new P2TransactionMessage();
            pm.TransactionStatus = "green";
            P2MessageStack pms = new P2MessageStack();


            if (pm.TransactionStatus == "green")
            {
                try
                {
                    #region Insert Or Update

                    if (pm.TransactionStatus == "green")
                    {
                        if (this.StatusID == -1)
                            this.StatusID = 2001;

                        AccessPermissions ap = new AccessPermissions();

                        // CreatedBy on this object is kept if already set, while EditedBy is
                        // always replaced with the current permissions user.
                        if (string.IsNullOrEmpty(CreatedBy))
                            this.CreatedBy = ap.UserID;
                        this.EditedBy = ap.UserID;
                        string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);

                        IQueryable<XSecUserRight> queryUserRight = from sr in db.XSecUserRights
                                                            where this._UserGroupID == sr.UserGroupID
                                                            && this._ModuleName == sr.ModuleName
                                                            select sr;

                        if (queryUserRight.Count() == 0)
                        {
                            if (this.AccessRight > 0)
                            {
                                XSecUserRight item = new XSecUserRight();
                                item.AccessRight = AccessRight;
                                item.ModuleName = ModuleName;
                                item.UserGroupID = UserGroupID;
                                // The stored row's audit fields come from User.Current, not from
                                // this object's CreatedBy and EditedBy.
                                item.CreatedBy = User.Current.UserID;
                                item.CreatedOn = DateTime.Now;
                                item.EditedBy = User.Current.UserID;
                                item.EditedOn = DateTime.Now;
                                db.XSecUserRights.AddObject(item);

                            }
                        }
                        else
                        {
                            XSecUserRight item = queryUserRight.First();
                            item.AccessRight = AccessRight;
                            item.ModuleName = ModuleName;
                            item.UserGroupID = UserGroupID;
                            item.EditedBy = User.Current.UserID;
                            item.EditedOn = DateTime.Now;
                        }

                        // Runs even when no row was added or changed.
                        db.SaveChanges();
                    }

                    #endregion  Insert or Update

                }
                catch (Exception ex)
                {
                    pms.Add(new P2TransactionMessage("red", P2Translator.GetResource("Error_Error")));
                    P2ExceptionHandler.LogException(ex, this);
                }
            }
            return pms;
        }


        #endregion Public Methods

        #region ICloneable Members

        /// <summary>
        /// Creates a new object that is a copy of the current object.
        /// </summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        public UserGroupRight GetCopy()
        {
            try
            {
                // The setters below mark the copy as modified; Modified is then set to match the
                // source. The copy has no ParentUserGroup, special rights or audit fields.
                UserGroupRight copyObject = new UserGroupRight();
                copyObject.UserGroupID = UserGroupID;
                copyObject.ModuleName = ModuleName;
                copyObject.AccessRight = AccessRight;
                copyObject.ModuleName = ModuleName;
                copyObject.Modified = Modified;
                return copyObject;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return null;
            }
        }


        #region IClone<T> Members

        /// <summary>
        /// Copies the keys, level and Modified flag without raising PropertyChanged. A null source
        /// throws inside the try; it is logged and this object keeps its values.
        /// </summary>
        public void UpdateFrom(UserGroupRight sourceItem)
        {
            try
            {
                UserGroupID = sourceItem.UserGroupID;
                ModuleName = sourceItem.ModuleName;
                AccessRight = sourceItem.AccessRight;
                ModuleName = sourceItem.ModuleName;
                Modified = sourceItem.Modified;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }


        #endregion IClone<T> Members

        #endregion ICloneable Members

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Event that is raised whenever a property is changed
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;


        private void OnPropertyChanged(String propertyName)
        {
            // The handler is copied to a local first, so an unsubscribe between the null check and
            // the call cannot leave a null delegate to invoke.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Raises one notification for each bound property in turn, since the three plain setters
        /// send none of their own.
        /// </summary>
        public void OnAllPropertiesChanged()
        {
            OnPropertyChanged("UserGroupID");
            OnPropertyChanged("ModuleName");
            OnPropertyChanged("AccessRight");
            OnPropertyChanged("ActiveColor");
        }

        #endregion INotifyPropertyChanged Members

        #region Validation

        /// <summary>
        /// The validator is created on first access and kept in _validator. It is keyed by the
        /// module-name setting, EntityName and the "UserGroupID" field.
        /// </summary>
        public override P2Validator Validator
        {
            get
            {
                if (_validator == null)
                    _validator = new P2Validator(Settings.Default.ModuleName, EntityName, "UserGroupID", this);
                return _validator;
            }
        }

        #endregion Validation
    }

}
