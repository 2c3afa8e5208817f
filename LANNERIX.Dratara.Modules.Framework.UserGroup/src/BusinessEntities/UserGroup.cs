/*
 * Holds one user group record in memory and moves it to and from the XSecUserGroups table through
 * UserGroupDataContext. FillMyObject queries by _UserGroupID and passes each matching row to
 * Load(XSecUserGroup), which copies the columns through the property setters, clears the rights
 * collection so UserGroupRightItems fetches it again on next read, and resets Modified.
 * InsertAndUpdate checks its rules, inserts or updates the row inside a TransactionScope behind a
 * timestamp check, saves rights of an existing group through the same context, and reloads after
 * success. DeletefromDB removes the group and its rights only when no user row refers to it.
 * Static lists of group IDs and names are cached and refreshed when a minute old or empty.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Data.Linq;
using System.Transactions;
using System.Reflection;
using LANNERIX.Dratara.Framework.Security;
using LANNERIX.Dratara.Framework.BOLBase;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.Framework.UserGroup.DAL;

namespace LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities
{
  public class UserGroup : BizObject, INotifyPropertyChanged
  {

    public UserGroup()
    {
      Modified = false;
    }

    /// <summary>
    /// Sets the field rather than the property so Modified is not touched before the fill. If no
    /// row matches, every other field keeps its default and only the ID is set.
    /// </summary>
    public UserGroup(int keyUserGroupHeaderID)
    {
      _UserGroupID = keyUserGroupHeaderID;
      FillMyObject();
      Modified = false;
    }

    /// <summary>
    /// Load resets Modified at its end. A null entity gives a blank group with ID -1.
    /// </summary>
    public UserGroup(XSecUserGroup UserGroup)
    {
      Load(UserGroup);
    }

    #region Properties

    /// <summary>
    /// -1 marks a group not yet stored; InsertAndUpdate treats any ID of zero or less as a new
    /// insert.
    /// </summary>
    private int _UserGroupID = -1;
    /// <summary>
    /// Each setter below flags Modified only when the value really changes, so assigning the same
    /// value leaves an unmodified object clean.
    /// </summary>
    public int UserGroupID
    {
      get { return _UserGroupID; }
      set
      {
        if (value != _UserGroupID)
        {
          _UserGroupID = value;
          Modified = true;
        }
      }
    }

    private string _UserGroupName = string.Empty;
    public string UserGroupName
    {
      get { return _UserGroupName; }
      set
      {
        if (value != _UserGroupName)
        {
          _UserGroupName = (string)value;
          Modified = true;
        }
      }
    }

    private string _UserGroupDescription = string.Empty;
    public string UserGroupDescription
    {
      get { return _UserGroupDescription; }
      set
      {
        if (value != _UserGroupDescription)
        {
          _UserGroupDescription = (string)value;
          Modified = true;
        }
      }
    }

    /// <summary>
    /// Nullable like the entity's Active column. The admin check in InsertAndUpdate compares with
    /// false, so null does not trip it.
    /// </summary>
    private bool? _Active = false;
    public bool? Active
    {
      get { return _Active; }
      set
      {
        if (value != _Active)
        {
          _Active = value;
          Modified = true;
        }
      }
    }

    public bool IsGridLocked { get; set; }

    private ObservableCollection<UserGroupRight> _userGroupRightItems;
    /// <summary>
    /// Reads lazily: a null backing field triggers RefreshUserGroupRightItems on first access.
    /// Setting null, as Load does, makes the next read fetch again.
    /// </summary>
    public ObservableCollection<UserGroupRight> UserGroupRightItems
    {
      get
      {
        if (_userGroupRightItems == null)
        { // check if keyfields has been allocated if not get the values
          RefreshUserGroupRightItems();
        }
        return _userGroupRightItems;
      }
      set { _userGroupRightItems = value; }
    }

    /// <summary>
    /// The first fill adopts the returned collection and subscribes the change handler once. Later
    /// refreshes clear and refill that same instance, so bindings and the subscription stay
    /// attached.
    /// </summary>
    public void RefreshUserGroupRightItems()
    {
      try
      {
        // The null second argument is passed on as is to
        // UserGroupRight.GetUserGroupRightsforHeader.
        ObservableCollection<UserGroupRight> tempcol = UserGroupRight.GetUserGroupRightsforHeader(this, null);

        if (_userGroupRightItems == null)
        {
          _userGroupRightItems = tempcol;
          _userGroupRightItems.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(UserGroupRightItemsChanged);
        }
        else
        {
          _userGroupRightItems.Clear();
          foreach (UserGroupRight ugr in tempcol)
          {
            _userGroupRightItems.Add(ugr);
          }
        }
      }
      catch (Exception ex)
      {
        // Failures are only logged; on a first fill the backing field then stays null and the
        // getter returns null.
        P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
      }
    }

    public void UserGroupRightItemsChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
    }
    #endregion

    /// <summary>
    /// Positive IDs are read from the database. Zero or negative ones reset the object, e.g.
    /// Load(0) sets the ID to 0 and then Load(null) sets it to -1.
    /// </summary>
    public void Load(int UserGroupId)
    {
      UserGroupID = UserGroupId;
      if (UserGroupID > 0)
      {
        FillMyObject();
      }
      else
      {
        // The cast picks the entity overload; without it the call would not resolve to the reset
        // path.
        Load((XSecUserGroup)null);
      }
      Modified = false;
    }

    // move the content of an entity object to the attributes in the business object
    public void Load(XSecUserGroup sourceEntity)
    {
      try
      {
        if (sourceEntity != null)
        {
          UserGroupID = sourceEntity.UserGroupID;
          UserGroupName = sourceEntity.UserGroupName;
          UserGroupDescription = sourceEntity.UserGroupDescription;
          Active = sourceEntity.Active;
          // reset user group right items so that these may be loaded as needed
          UserGroupRightItems = null;
          CreatedBy = sourceEntity.CreatedBy;
          CreatedOn = sourceEntity.CreatedOn;
          EditedBy = sourceEntity.EditedBy;
          EditedOn = sourceEntity.EditedOn;
          // Kept so InsertAndUpdate can compare it with the row's TStamp and refuse a save if the
          // row changed since this load.
          Timestamp = sourceEntity.TStamp;
        }
        else
        {
          UserGroupID = -1;
          UserGroupName = "";
          UserGroupDescription = "";
          UserGroupRightItems = null;
          Active = false;
          CreatedBy = string.Empty;
          EditedBy = string.Empty;
        }
        Modified = false;
      }
      catch (Exception ex)
      {
        P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
      }
    }

    /// <summary>
    /// Loads this object from the row whose ID equals _UserGroupID. The result message is also
    /// pushed on the inherited MessageStack and returned.
    /// </summary>
    internal P2TransactionMessage FillMyObject()
    {
      P2TransactionMessage ptm = new P2TransactionMessage();
      try
      {
        string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Dratara.Modules.Framework.UserGroup.Properties.Settings.Default.EntityResources);
        using (UserGroupDataContext bsdc = new UserGroupDataContext(connectionString))
        {
          IQueryable<XSecUserGroup> results = from UserGroupHeaderItem in bsdc.XSecUserGroups
                                                  where UserGroupHeaderItem.UserGroupID == _UserGroupID
                                                  select UserGroupHeaderItem;
          // Count and the loop each run the query. If no row matches, nothing is loaded and the
          // status is still green. If several matched, the last one loaded wins.
          if (results.Count() > 0)
          {
            foreach (XSecUserGroup groupHeaderItem in results)
            {
              Load(groupHeaderItem);
            }
          }
        }
        ptm.TransactionStatus = "green";
        ptm.MessageText = "TMsg_FillMyObjectSuceeded";
      }
      catch (Exception ex)
      {
        // Exceptions become a red message carrying the exception text, so callers see the failure
        // through the returned message rather than a throw.
        ptm.TransactionStatus = "red";
        ptm.MessageText = "Error_Error";
        ptm.MessageFreeText = ex.Message;
        P2ExceptionHandler.LogException(ex, this);
      }
      MessageStack.Add(ptm);
      return ptm;
    }


    public P2MessageStack InsertAndUpdate(bool checkDoublicate)
    {
      P2TransactionMessage ptm = new P2TransactionMessage();
      ptm.TransactionStatus = "green";

      P2MessageStack msg = new P2MessageStack();
      if (ptm.TransactionStatus == "green")
      {
        try
        {
          if (ptm.TransactionStatus == "green")
          {
            // A StatusID of -1 is replaced with 2001 before saving.
            if (StatusID == -1)
            {
              StatusID = 2001;
            }
            // CreatedBy is kept once set, EditedBy is stamped on every save. The entity columns
            // below take User.Current.UserID instead.
            AccessPermissions ap = new AccessPermissions();
            if (string.IsNullOrEmpty(CreatedBy))
            {
              CreatedBy = ap.UserID;
            }
            EditedBy = ap.UserID;
            string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Dratara.Modules.Framework.UserGroup.Properties.Settings.Default.EntityResources);

            // this wil give them information to the user if the save takes a long time
            msg.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_SavinginProgress")));

            using (UserGroupDataContext datacontext = new UserGroupDataContext(connectionString))
            {
              // Every SaveChanges in this scope, including the per-item deletes further down,
              // becomes permanent only when Complete runs. Leaving the scope without it, through a
              // red message or an exception, rolls them back.
              using (TransactionScope scope = new TransactionScope())
              {
                // Group 1 may not be saved as inactive. The red message stops the save below.
                if (UserGroupID == 1 && Active == false)
                {
                  msg.Add(new P2TransactionMessage("red", P2Translator.GetResource("TMsg_Adminscannotsettoinactive")));
                }
                else
                {
                  if (string.IsNullOrEmpty(UserGroupName))
                  {
                    msg.Add(new P2TransactionMessage("red", P2Translator.GetResource("TMsg_UserGroupNameEmpty")));
                  }
                  else
                  {
                    // if the group id is not set create a new entry and add it to the XSecUserGroups table
                    XSecUserGroup newXSecUserGroups;
                    {
                      // New groups get a fresh entity with audit columns filled here. AddObject
                      // only queues the insert until SaveChanges.
                      if (UserGroupID <= 0)
                      {
                        newXSecUserGroups = new XSecUserGroup
                        {
                          UserGroupName = UserGroupName,
                          Active = Active,
                          UserGroupDescription = UserGroupDescription,
                          CreatedBy = User.Current.UserID,
                          CreatedOn = DateTime.Now,
                          EditedBy = User.Current.UserID,
                          EditedOn = DateTime.Now
                        };
                        datacontext.XSecUserGroups.AddObject(newXSecUserGroups);
                      }
                      else
                      { // allocate existing Item to a new item
                        // First throws if the row is gone. The outer catch turns that into an
                        // Error_Error message.
                        newXSecUserGroups = (from groups in datacontext.XSecUserGroups where groups.UserGroupID == UserGroupID select groups).First();
                        // Optimistic check: the row's current TStamp must equal the one read by
                        // Load. Otherwise a red message is added and nothing in this object is
                        // written.
                        if (newXSecUserGroups.TStamp == Timestamp)
                        {
                          newXSecUserGroups.UserGroupName = UserGroupName;
                          newXSecUserGroups.Active = Active;
                          newXSecUserGroups.UserGroupDescription = UserGroupDescription;
                          newXSecUserGroups.EditedBy = User.Current.UserID;
                          newXSecUserGroups.EditedOn = DateTime.Now;
                          SaveChangeLog(UserGroupID);

                          // insert / update Module Rights
                          foreach (UserGroupRight tempUserGroupRightItem in UserGroupRightItems)
                          {
                            // Only modified rights are saved, but the shared datacontext puts
                            // their writes in the same context and transaction. Special rights are
                            // passed on for every right, modified or not.
                            if (tempUserGroupRightItem.Modified)
                            {
                                msg.AddRange(tempUserGroupRightItem.InsertAndUpdate(false, datacontext));
                            }

                            // insert / update Module SpecialRights
                            foreach (UserGroupSpecialRight tempUserGroupSpecialRightItem in tempUserGroupRightItem.UserGroupSpecialRightItems)
                            {
                              msg.AddRange(tempUserGroupSpecialRightItem.InsertAndUpdate(false, datacontext));
                            }
                            // Delete Deleted items
                            foreach (UserGroupSpecialRight tempUserGroupSpecialRightItem in tempUserGroupRightItem.UserGroupSpecialRightDeletedItems)
                            {
                              // A deleted special right is matched on all five key columns, group,
                              // module, dialog, control and status. Every matching row is removed.
                              var tempItem = datacontext.XSecUserRightsSpecials.Where(ugsri => ugsri.UserGroupID == tempUserGroupSpecialRightItem.UserGroupID
                                                                                         && ugsri.ModuleName == tempUserGroupSpecialRightItem.ModuleName
                                                                                         && ugsri.DialogName == tempUserGroupSpecialRightItem.DialogName
                                                                                         && ugsri.ControlName == tempUserGroupSpecialRightItem.ControlName
                                                                                         && ugsri.StatusID
                                                                                         == tempUserGroupSpecialRightItem.StatusID);
                              if (tempItem != null && tempItem.Count() > 0)
                              {
                                  foreach (XSecUserRightsSpecial ugsri in tempItem)
                                  {
                                    datacontext.XSecUserRightsSpecials.DeleteObject(ugsri);
                                  }
                              }
                              datacontext.SaveChanges();
                            }
                          }
                        }
                        else
                        {
                          msg.Add(new P2TransactionMessage("red", P2Translator.GetResource("TMsg_UserIDtUpdated")));
                        }
                      }
                    }
                    // The row and the rights are saved, and the transaction committed, only while
                    // the message stack's status is not Red.
                    if (msg.StatusMessage.MessageStatus != P2ValidationStatus.Red)
                    {
                      datacontext.SaveChanges();
                      scope.Complete();

                      // For a new group the ID is still zero or below here. It is then taken from
                      // the saved entity, and the reload below clears the Modified flag this
                      // setter raises.
                      if (UserGroupID <= 0)
                      {
                        msg.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_UserGroupAdded")));
                        UserGroupID = (int)newXSecUserGroups.UserGroupID;
                      }
                      else
                      {
                        msg.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_UserGroupUpdated")));
                      }
                    }
                  }
                }
              }
            }
            // The reload picks up the new TStamp and editor fields for the next save. It runs only
            // after a successful save, so a refused save keeps the in-memory values.
            if (msg.StatusMessage.MessageStatus != P2ValidationStatus.Red)
            {
              FillMyObject();
            }
          }
        }
        catch (Exception ex)
        {
          // Any exception, such as a missing row or a failed SaveChanges, ends as a red
          // Error_Error message. The scope is disposed without Complete.
          msg.Add(new P2TransactionMessage("red", P2Translator.GetResource("Error_Error")));
          P2ExceptionHandler.LogException(ex, this);
        }
      }
      return msg;
    }

    /// <summary>
    /// Throws away in-memory edits by reading the stored row back: first through Load of the
    /// fetched entity, then again through FillMyObject. If the row is missing, First throws, the
    /// error is logged and only StatusID has changed.
    /// </summary>
    public void Cancel()
    {
      try
      {
        StatusID = 999903;

        string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Dratara.Modules.Framework.UserGroup.Properties.Settings.Default.EntityResources);
        using (UserGroupDataContext bsdc = new UserGroupDataContext(connectionString))
        {
          XSecUserGroup results = (from UserGroupHeaderItem in bsdc.XSecUserGroups
                                      where UserGroupHeaderItem.UserGroupID.Equals(UserGroupID)
                                      select UserGroupHeaderItem).First();

          bsdc.SaveChanges();
          Load(results);
        }
        FillMyObject();
      }
      catch (Exception ex)
      {
        P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
      }
    }

    #region copy and update

    /// <summary>
    /// Reading UserGroupRightItems here may trigger the lazy load. The copy gets the same
    /// collection instance, so rights edited through one object show in the other. Audit fields and
    /// Timestamp are not copied.
    /// </summary>
    public UserGroup GetCopy()
    {
      try
      {
        UserGroup tempUserGroup = new UserGroup
      {
        UserGroupID = this.UserGroupID,
        UserGroupName = this.UserGroupName,
        UserGroupDescription = this.UserGroupDescription,
        Active = this.Active,
        UserGroupRightItems = this.UserGroupRightItems,
        Modified = this.Modified
      };
        return tempUserGroup;
      }
      catch (Exception ex)
      {
        P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
      }
      return null;
    }

    /// <summary>
    /// Copies the same fields as GetCopy, sharing the source's rights collection. A null source
    /// throws inside the try and is only logged.
    /// </summary>
    public void UpdateFrom(UserGroup sourceItem)
    {
      try
      {
        this.UserGroupID = sourceItem.UserGroupID;
        this.UserGroupName = sourceItem.UserGroupName;
        this.UserGroupDescription = sourceItem.UserGroupDescription;
        this.Active = sourceItem.Active;
        this.UserGroupRightItems = sourceItem.UserGroupRightItems;
        this.Modified = sourceItem.Modified;
      }
      catch (Exception ex)
      {
        P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
      }
    }

    #endregion


    #region UserGroupID Cache
    /// <summary>
    /// Provide List of available User Group IDs in lazy manner
    /// </summary>
    private static DateTime _lastCacheUpdate = DateTime.MinValue;
    /// <summary>
    /// Static, so every instance shares these lists. Callers receive the list itself, which is
    /// cleared and refilled in place on refresh.
    /// </summary>
    private static List<int?> _userGroupIDs = new List<int?>();

    /// <summary>
    /// Each read may reload the list first, so two reads within a call can see different content.
    /// </summary>
    public static List<int?> GetUserGroupIDs
    {
      get
      {
        LoadUserGroupID();
        return _userGroupIDs;
      }
    }

    private static void LoadUserGroupID()
    {
      try
      {
        // Reloads when the shared stamp is over one minute old or the list is empty. The stamp is
        // also set by LoadUserGroupNames, so a reload of names alone postpones the next reload of
        // IDs and the other way round.
        if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _userGroupIDs.Count == 0)
        {
          // Cleared before the query, so a failure leaves the list empty and the next read tries
          // again.
          _userGroupIDs.Clear();
          string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Dratara.Modules.Framework.UserGroup.Properties.Settings.Default.EntityResources);
          using (UserGroupDataContext buic = new UserGroupDataContext(connectionString))
          {
            IQueryable<int> results =
              buic.XSecUserGroups.Select(act => act.UserGroupID).Distinct();
            // A leading null entry comes before the IDs, so after a successful load the list holds
            // at least one item even with no groups.
            _userGroupIDs.Add(null);
            foreach (int tmpuserGroupID in results)
            {
              _userGroupIDs.Add(tmpuserGroupID);
            }
            _lastCacheUpdate = DateTime.Now;
          }
        }
      }
      catch (Exception ex)
      {
        P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", typeof(UserGroup).Name, MethodBase.GetCurrentMethod().Name));
      }
    }

    /// <summary>
    /// Provide List of available User Group Names in lazy manner
    /// </summary>
    private static List<string> _userGroupNames = new List<string>();

    public static List<string> GetUserGroupNames
    {
      get
      {
        LoadUserGroupNames();
        return _userGroupNames;
      }
    }

    /// <summary>
    /// Works like LoadUserGroupID: distinct names after a leading null, with the same one-minute
    /// rule and the same shared stamp.
    /// </summary>
    private static void LoadUserGroupNames()
    {
      try
      {
        if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _userGroupNames.Count == 0)
        {
          _userGroupNames.Clear();
          string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Dratara.Modules.Framework.UserGroup.Properties.Settings.Default.EntityResources);
          using (UserGroupDataContext buic = new UserGroupDataContext(connectionString))
          {
            IQueryable<string> results = buic.XSecUserGroups.Select(act => act.UserGroupName).Distinct();
            _userGroupNames.Add(null);
            foreach (string tmpuserGroupName in results)
            {
              _userGroupNames.Add(tmpuserGroupName);
            }
            _lastCacheUpdate = DateTime.Now;
          }
        }
      }
      catch (Exception ex)
      {
        P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", typeof(UserGroup).Name, MethodBase.GetCurrentMethod().Name));
      }
    }
    #endregion



    #region event handling
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// The handler is copied to a local first so an unsubscribe between the null check and the call
    /// cannot cause a null call.
    /// </summary>
    private void OnPropertyChanged(string propertyName)
    {
      var handler = PropertyChanged;
      if (handler != null)
      {
        handler(this, new PropertyChangedEventArgs(propertyName));
      }
    }

    /// <summary>
    /// The property setters raise no PropertyChanged themselves. Bindings on these four properties
    /// update only when this is called, e.g. after Load or UpdateFrom.
    /// </summary>
    public void OnAllPropertiesChanged()
    {
      OnPropertyChanged("UserGroupID");
      OnPropertyChanged("UserGroupName");
      OnPropertyChanged("UserGroupDescription");
      OnPropertyChanged("Active");
    }
    #endregion

    /// <summary>
    /// Deletes only when no XSecUsers row has this group ID. Otherwise a red message is returned
    /// and nothing changes. The user query runs outside the try, so its exceptions reach the
    /// caller.
    /// </summary>
    public P2MessageStack DeletefromDB()
    {
      P2TransactionMessage ptm = new P2TransactionMessage();
      ptm.TransactionStatus = "green";

      P2MessageStack msg = new P2MessageStack();
      // UserGroups should only be deleted if no user exists
      string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Dratara.Modules.Framework.UserGroup.Properties.Settings.Default.EntityResources);

      using (UserGroupDataContext datacontext = new UserGroupDataContext(connectionString))
      {
        var checkExistingUsers = from user in datacontext.XSecUsers where user.UserGroupID == UserGroupID select user;

        if (checkExistingUsers.Count() == 0)
        {

          try
          {
            // First throws if the group row is already gone. The catch reports
            // TMsg_UserGroupDeletionFailed.
            var tempItem = (from grps in datacontext.XSecUserGroups where grps.UserGroupID == UserGroupID select grps).First();
            datacontext.XSecUserGroups.DeleteObject(tempItem);

            // Remove UserRights of the Group
            var tempUserRights = from rghts in datacontext.XSecUserRights where rghts.UserGroupID == UserGroupID select rghts;
            if (tempUserRights != null && tempUserRights.Count() > 0)
            {
              foreach (XSecUserRight tempUserRight in tempUserRights)
              {
                datacontext.XSecUserRights.DeleteObject(tempUserRight);
              }
            }

            // Remove SpecialRights of the Group
            var tempUserSpecialRights = from rghts in datacontext.XSecUserRightsSpecials where rghts.UserGroupID == UserGroupID select rghts;
            if (tempUserSpecialRights != null && tempUserSpecialRights.Count() > 0)
            {
              foreach (XSecUserRightsSpecial tempUserSpecialRight in tempUserSpecialRights)
              {
                datacontext.XSecUserRightsSpecials.DeleteObject(tempUserSpecialRight);
              }
            }

            // The group, its rights and its special rights are queued in one context and written
            // by this single SaveChanges. The in-memory object keeps its values afterwards.
            datacontext.SaveChanges();

            msg.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_UserGroupDeleted")));
          }
          catch (Exception ex)
          {
            msg.Add(new P2TransactionMessage("red", P2Translator.GetResource("TMsg_UserGroupDeletionFailed")));
            P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
          }
        }
        else
        {
          msg.Add(new P2TransactionMessage("red", P2Translator.GetResource("TMsg_UserGroupDeletionUserinGroup")));
        }
      }
      return msg;
    }

    /// <summary>
    /// Created once per object on first read from the module name, EntityName, the key property
    /// name and this object, then reused.
    /// </summary>
    public override P2Validator Validator
    {
      get
      {
        if (_validator == null)
        {
          _validator = new P2Validator(Dratara.Modules.Framework.UserGroup.Properties.Settings.Default.ModuleName, EntityName, "UserGroupID", this);
        }
        return _validator;
      }
    }

  }
}
