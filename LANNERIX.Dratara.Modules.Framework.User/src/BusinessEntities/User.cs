using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using LANNERIX.Dratara.Framework.Security;
using LANNERIX.Dratara.Framework.BOLBase;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.Framework.User.DAL;
using LANNERIX.Dratara.Modules.Framework.User.Properties;

namespace LANNERIX.Dratara.Modules.Framework.User.BusinessEntities
{
  /// <summary>
  /// A login of the program (XSecUser) with its user group. The key is the login text UserID.
  /// </summary>
  public class User : BizObject, INotifyPropertyChanged
  {
    public User()
    {
      Modified = false;
    }

    public User(string userID)
    {
      _UserID = userID;
      // FillMyObject loads through the setters, so the flag is reset afterwards.
      FillMyObject();
      Modified = false;
    }

    public User(XSecUser user)
    {
      Load(user);
    }

    #region Properties

    private string _UserID;
    public string UserID
    {
      get { return _UserID; }
      set
      {
        if (value != _UserID)
        {
          _UserID = value;
          Modified = true;
        }
      }
    }

    private int? _UserGroupID;
    public int? UserGroupID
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

    /// <summary>
    /// The name of the user's group, looked up in the cached group list.
    /// </summary>
    public string UserGroupName
    {
      get
      {
        XSecUserGroup group = GetUserGroups.FirstOrDefault(g => g != null && g.UserGroupID == UserGroupID);
        return group == null ? string.Empty : group.UserGroupName;
      }
    }

    private bool _Active = true;
    public bool Active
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

    private string _PW;
    public string PW
    {
      get { return _PW; }
      set
      {
        if (value != _PW)
        {
          _PW = value;
          Modified = true;
        }
      }
    }

    private int? _EmployeeID;
    public int? EmployeeID
    {
      get { return _EmployeeID; }
      set
      {
        if (value != _EmployeeID)
        {
          _EmployeeID = value;
          Modified = true;
        }
      }
    }

    private string _Details;
    public string Details
    {
      get { return _Details; }
      set
      {
        if (value != _Details)
        {
          _Details = value;
          Modified = true;
        }
      }
    }

    private string _Note;
    public string Note
    {
      get { return _Note; }
      set
      {
        if (value != _Note)
        {
          _Note = value;
          Modified = true;
        }
      }
    }

    /// <summary>
    /// A user read from the database carries its row's time stamp; a new one has none.
    /// </summary>
    public bool IsStored
    {
      get { return Timestamp != null; }
    }

    #endregion

    // move the content of an entity object to the attributes in the business object
    public void Load(XSecUser sourceEntity)
    {
      try
      {
        if (sourceEntity != null)
        {
          UserID = sourceEntity.UserID;
          UserGroupID = sourceEntity.UserGroupID;
          Active = sourceEntity.Active;
          PW = sourceEntity.PW;
          EmployeeID = sourceEntity.EmployeeID;
          Details = sourceEntity.Details;
          Note = sourceEntity.Note;
          CreatedBy = sourceEntity.CreatedBy;
          CreatedOn = sourceEntity.CreatedOn;
          EditedBy = sourceEntity.EditedBy;
          EditedOn = sourceEntity.EditedOn;
          Timestamp = sourceEntity.TStamp;
        }
        Modified = false;
      }
      catch (Exception ex)
      {
        P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
      }
    }

    internal P2TransactionMessage FillMyObject()
    {
      P2TransactionMessage ptm = new P2TransactionMessage();
      try
      {
        string connectionString = ConfigurationSetUp.GetEntConnectionString("Security", Settings.Default.EntityResources);
        using (UserDataContext db = new UserDataContext(connectionString))
        {
          // By key, so at most one row; without a row the object keeps its values.
          XSecUser row = db.XSecUser.FirstOrDefault(u => u.UserID == _UserID);
          if (row != null)
          {
            Load(row);
          }
        }
        ptm.TransactionStatus = "green";
        ptm.MessageText = "TMsg_FillMyObjectSuceeded";
      }
      catch (Exception ex)
      {
        ptm.TransactionStatus = "red";
        ptm.MessageText = "Error_Error";
        ptm.MessageFreeText = ex.Message;
        P2ExceptionHandler.LogException(ex, this);
      }
      MessageStack.Add(ptm);
      return ptm;
    }

    /// <summary>
    /// Inserts a new login or updates the stored one. The stored row's time stamp must equal the
    /// one loaded with this object, so a login saved by someone else in between, or a new login
    /// whose UserID already exists, is refused.
    /// </summary>
    public P2MessageStack InsertAndUpdate()
    {
      P2MessageStack msg = new P2MessageStack();
      try
      {
        if (string.IsNullOrEmpty(UserID))
        {
          msg.Add(new P2TransactionMessage("red", P2Translator.GetResource("TMsg_UserIDEmpty")));
          return msg;
        }
        AccessPermissions ap = new AccessPermissions();
        string connectionString = ConfigurationSetUp.GetEntConnectionString("Security", Settings.Default.EntityResources);
        using (UserDataContext datacontext = new UserDataContext(connectionString))
        {
          XSecUser row = datacontext.XSecUser.FirstOrDefault(u => u.UserID == UserID);
          bool isNew = row == null;
          if (isNew)
          {
            row = new XSecUser { UserID = UserID, CreatedBy = ap.UserID, CreatedOn = DateTime.Now };
            datacontext.AddToXSecUser(row);
          }
          else if (row.TStamp != Timestamp)
          {
            msg.Add(new P2TransactionMessage("red", P2Translator.GetResource("TMsg_UserIDtUpdated")));
            return msg;
          }
          row.UserGroupID = UserGroupID;
          row.Active = Active;
          row.PW = PW;
          row.EmployeeID = EmployeeID;
          row.Details = Details;
          row.Note = Note;
          row.EditedBy = ap.UserID;
          row.EditedOn = DateTime.Now;
          datacontext.SaveChanges();
          msg.Add(new P2TransactionMessage("green", P2Translator.GetResource(isNew ? "TMsg_UserAdded" : "TMsg_UserUpdated")));
        }
        // The reload picks up the new time stamp and editor fields for the next save.
        FillMyObject();
      }
      catch (Exception ex)
      {
        msg.Add(new P2TransactionMessage("red", P2Translator.GetResource("Error_Error")));
        P2ExceptionHandler.LogException(ex, this);
      }
      return msg;
    }

    public P2MessageStack DeletefromDB()
    {
      P2MessageStack msg = new P2MessageStack();
      try
      {
        string connectionString = ConfigurationSetUp.GetEntConnectionString("Security", Settings.Default.EntityResources);
        using (UserDataContext datacontext = new UserDataContext(connectionString))
        {
          // First() throws if the login is already gone, which yields the deletion-failed message.
          XSecUser row = datacontext.XSecUser.Where(u => u.UserID == UserID).First();
          datacontext.XSecUser.DeleteObject(row);
          datacontext.SaveChanges();
          msg.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_UserDeleted")));
        }
      }
      catch (Exception ex)
      {
        msg.Add(new P2TransactionMessage("red", P2Translator.GetResource("TMsg_UserDeletionFailed")));
        P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
      }
      return msg;
    }

    #region UserGroup Cache
    private static DateTime _lastCacheUpdate = DateTime.MinValue;
    /// <summary>
    /// After a successful load the list starts with a null entry (no group), followed by the groups.
    /// </summary>
    private static List<XSecUserGroup> _userGroups = new List<XSecUserGroup>();

    public static List<XSecUserGroup> GetUserGroups
    {
      get
      {
        LoadUserGroups();
        return _userGroups;
      }
    }

    private static void LoadUserGroups()
    {
      try
      {
        // Reloaded when older than one minute or empty.
        if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1) || _userGroups.Count == 0)
        {
          _userGroups.Clear();
          string connectionString = ConfigurationSetUp.GetEntConnectionString("Security", Settings.Default.EntityResources);
          using (UserDataContext db = new UserDataContext(connectionString))
          {
            _userGroups.Add(null);
            _userGroups.AddRange(db.XSecUserGroup.OrderBy(g => g.UserGroupName));
            _lastCacheUpdate = DateTime.Now;
          }
        }
      }
      catch (Exception ex)
      {
        P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", typeof(User).Name, MethodBase.GetCurrentMethod().Name));
      }
    }
    #endregion

    #region event handling
    public event PropertyChangedEventHandler PropertyChanged;
    private void OnPropertyChanged(string propertyName)
    {
      var handler = PropertyChanged;
      if (handler != null)
      {
        handler(this, new PropertyChangedEventArgs(propertyName));
      }
    }

    public void OnAllPropertiesChanged()
    {
      OnPropertyChanged("UserID");
      OnPropertyChanged("UserGroupID");
      OnPropertyChanged("UserGroupName");
      OnPropertyChanged("Active");
      OnPropertyChanged("EmployeeID");
      OnPropertyChanged("Details");
      OnPropertyChanged("Note");
    }
    #endregion

    public override P2Validator Validator
    {
      get
      {
        if (_validator == null)
        {
          _validator = new P2Validator(Settings.Default.ModuleName, EntityName, "UserID", this);
        }
        return _validator;
      }
    }
  }
}
