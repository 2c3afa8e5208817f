/*
 * Wraps an employee row from the HR payroll data context as a change-tracked business object, and
 * keeps a static one-minute cache of all employees for list and lookup access. An instance is
 * filled either from a row through Load(DAL.HREmployee) or by ID through FillMyObject, which
 * queries the database and passes the row to that same Load; a negative ID instead resets every
 * field to empty defaults. Setters set Modified on real changes, and each Load clears it at the
 * end, so a freshly loaded object reads as unmodified. GetList and GetItem first refresh the
 * shared cache through LoadHREmployees, then serve from its list or its ID dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Reflection;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.DAL;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using System.Data.Linq;
using LANNERIX.Dratara.Framework.BOLBase;


namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.BusinessEntities
{
  /// <summary>
  /// Business entity that also offers change notification; the setters do not raise PropertyChanged
  /// themselves, so bound views only hear of changes through OnAllPropertiesChanged.
  /// </summary>
  public class HREmployee: BizObject, INotifyPropertyChanged
  {
     /// <summary>
     /// Shared employee cache ordered by EmployeeNo descending; GetList hands out this same
     /// instance, which is cleared and refilled in place on each refresh.
     /// </summary>
     private static List<HREmployee> _hrEmployees = new List<HREmployee>();
     /// <summary>
     /// The same cached objects keyed by EmployeeID for GetItem lookups, filled in step with the
     /// list.
     /// </summary>
     private static Dictionary<int, HREmployee> _hrEmployeeDictionary = new Dictionary<int, HREmployee>();
     /// <summary>
     /// Time of the last successful cache fill; MinValue forces a load on the first call.
     /// </summary>
     private static DateTime _lastCacheUpdate = DateTime.MinValue;



    #region ‰Fields
    /// <summary>
    /// -1 marks an object not bound to a stored row; Load(int) and FillMyObject treat any negative
    /// ID as a reset to defaults.
    /// </summary>
    private int _employeeID = -1;
    public int EmployeeID
    {
      get { return _employeeID; }
      // Changing the ID does not set Modified, unlike the other setters.
      protected set
      {
        if (_employeeID != value)
          _employeeID = value;
      }
    }

    /// <summary>
    /// Each name and number setter follows the same pattern: assigning an equal value leaves
    /// Modified untouched, a different one sets it.
    /// </summary>
    private string _firstNameEn = string.Empty;
    public string FirstNameEn
    {
      get { return _firstNameEn; }
      set
      {
        if (_firstNameEn != value)
        {
          _firstNameEn = value;
          Modified = true;
        }
      }
    }

    private string _middleNameEn = string.Empty;
    public string MiddleNameEn
    {
      get { return _middleNameEn; }
      set
      {
        if (_middleNameEn != value)
        {
          _middleNameEn = value;
          Modified = true;
        }
      }
    }


    private string _lastNameEn = string.Empty;
    public string LastNameEn
    {
      get { return _lastNameEn; }
      set
      {
        if (_lastNameEn != value)
        {
          _lastNameEn = value;
          Modified = true;
        }
      }
    }

    private string _firstNameAr = string.Empty;
    public string FirstNameAr
    {
      get { return _firstNameAr; }
      set
      {
        if (_firstNameAr != value)
        {
          _firstNameAr = value;
          Modified = true;
        }
      }
    }

    private string _middleNameAr = string.Empty;
    public string MiddleNameAr
    {
      get { return _middleNameAr; }
      set
      {
        if (_middleNameAr != value)
        {
          _middleNameAr = value;
          Modified = true;
        }
      }
    }
    private string _lastNameAr = string.Empty;
    public string LastNameAr
    {
      get { return _lastNameAr; }
      set
      {
        if (_lastNameAr != value)
        {
          _lastNameAr = value;
          Modified = true;
        }
      }
    }

    private string _employeeNo = string.Empty;
    public string EmployeeNo
    {
      get { return _employeeNo; }
      set
      {
        if (_employeeNo != value)
        {
          _employeeNo = value;
          Modified = true;
        }
      }
    }


    /// <summary>
    /// Both employment dates start at construction time; Load replaces them with the row's value,
    /// or DateTime.MinValue when the column is null, and Load(null) sets MaxValue.
    /// </summary>
    private DateTime _employmentStartDate = DateTime.Now;
    public DateTime EmploymentStartDate
    {
      get { return _employmentStartDate; }
      set
      {
        if (value != _employmentStartDate)
        {
          _employmentStartDate = value;
          Modified = true;
        }
      }
    }

    private DateTime _employmentEndDate = DateTime.Now;
    public DateTime EmploymentEndDate
    {
      get { return _employmentEndDate; }
      set
      {
        if (value != _employmentEndDate)
        {
          _employmentEndDate = value;
          Modified = true;
        }
      }
    }

    #endregion

    #region  ̊(̊ৡ)ৡ The Object begin ̳ৡ⚙ৡৡ⚙ৡৡ⚙ৡৡ⚙ৡৡ⚙ৡৡ⚙ৡ
    public HREmployee()
      : base()
    {
      // Clears Modified so a new empty object does not count as edited.
      Modified = false;
    }



    public HREmployee(int keyEmployeeID)
      : base()
    {
      // The field is set directly because FillMyObject reads it; a negative value ends in
      // Load(null) and leaves an empty object.
      _employeeID = keyEmployeeID;
      FillMyObject();
      Modified = false;
    }

    public HREmployee(DAL.HREmployee employee)
      : base()
    {
      Load(employee);
    }
    #endregion

    #region ̊(̊ৡ)ৡ Fill the Object⚙ৡৡ⚙ৡৡ⚙ৡৡ⚙ৡ
    /// <summary>
    /// A non-negative ID is fetched from the database, a negative one resets all fields through
    /// Load(null).
    /// </summary>
    public void Load(int keyEmployeeID)
    {
      EmployeeID = keyEmployeeID;
      if (keyEmployeeID >= 0)
        FillMyObject();
      else
        Load(null);
      Modified = false;
    }

    /// <summary>
    /// Copies a data row into this object, or resets to defaults when the row is null; the setters
    /// mark Modified along the way, so the last step clears it.
    /// </summary>
    public void Load(DAL.HREmployee sourceEntity)
    {
      if (sourceEntity != null)
      {
        this.EmployeeID = sourceEntity.EmployeeID;
        this.FirstNameEn = sourceEntity.FirstNameEn;
        this.MiddleNameEn = sourceEntity.MiddleNameEn;
        this.LastNameEn = sourceEntity.LastNameEn;
        this.FirstNameAr = sourceEntity.FirstNameAr;
        this.MiddleNameAr = sourceEntity.MiddleNameAr;
        this.LastNameAr = sourceEntity.LastNameAr;
        // EmployeeNo is taken from the row's InsuranceNo column.
        this.EmployeeNo = sourceEntity.InsuranceNo;
        this.EmploymentStartDate = sourceEntity.EmploymentStartDate.GetValueOrDefault();
        this.EmploymentEndDate = sourceEntity.EmploymentEndDate.GetValueOrDefault();
        this.CreatedBy = sourceEntity.CreatedBy;
        this.CreatedOn = sourceEntity.CreatedOn;
        this.EditedBy = sourceEntity.EditedBy;
        this.EditedOn = sourceEntity.EditedOn;
        this.Timestamp = sourceEntity.TStamp;
        // A row without a status gets the initial workflow status for this entity; the fallback
        // lookup runs on every call, since the argument is evaluated even when StatusID has a
        // value.
        this.StatusID = sourceEntity.StatusID.GetValueOrDefault(WorkflowStatus.GetInitialStatus(EntityName).StatusID);
      }
      else
      {
        // Empty object: ID -1, blank names and number, both dates at MaxValue and the initial
        // workflow status; CreatedOn, EditedOn and Timestamp keep their current values.
        this.EmployeeID = -1;
        this.FirstNameEn = string.Empty;
        this.MiddleNameEn = string.Empty;
        this.LastNameEn = string.Empty;
        this.FirstNameAr = string.Empty;
        this.MiddleNameAr = string.Empty;
        this.LastNameAr = string.Empty;
        this.EmployeeNo = string.Empty;
        this.EmploymentStartDate = DateTime.MaxValue;
        this.EmploymentEndDate = DateTime.MaxValue;
        this.CreatedBy = string.Empty;
        this.EditedBy = string.Empty;
        WorkflowStatus ws = WorkflowStatus.GetInitialStatus(EntityName);
        this.StatusID = ws.StatusID;
      }
      this.Modified = false;
    }

    /// <summary>
    /// Reads the row whose EmployeeID equals _employeeID and loads it, reporting the outcome as a
    /// transaction message that is also pushed onto MessageStack; errors are logged and returned as
    /// a red message, never thrown.
    /// </summary>
    internal P2TransactionMessage FillMyObject()
    {
      P2TransactionMessage tm = new P2TransactionMessage();
      // A negative ID needs no query: Load(int) resets the object, and no message is pushed.
      if (_employeeID < 0)
      {
        this.Load(_employeeID);
        return tm;
      }
      try
      {
        string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
        using (HRPayrollDataContext srRerource = new HRPayrollDataContext(connectionString))
        {
          IQueryable<DAL.HREmployee> employeeQuery = from empl in srRerource.HREmployee
                                                    where empl.EmployeeID == _employeeID
                                                    select empl;
          // At most one match is expected; when none is found the object keeps its current values
          // and the result is still green.
          foreach (DAL.HREmployee employee in employeeQuery)
          {
            this.Load(employee);
          }
        }
        tm.TransactionStatus = "green";
        tm.MessageText = "TMsg_FillMyObjectSuceeded";
      }
      catch (Exception exp)
      {
        tm.TransactionStatus = "red";
        tm.MessageText = "Error_Error";
        tm.MessageFreeText = (exp).Message;
        P2ExceptionHandler.LogException(exp, this);
      }
      MessageStack.Add(tm);
      return tm;
    }

    /// <summary>
    /// Rebuilds both caches from the database when the last fill is over a minute old or the list
    /// is empty, and otherwise does nothing; a call 30 seconds after a fill reuses the cache, one
    /// 90 seconds after reloads it.
    /// </summary>
    private static void LoadHREmployees()
    {
      try
      {
        if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1d) || _hrEmployees.Count == 0)
        {
          _hrEmployees.Clear();
          _hrEmployeeDictionary.Clear();

          string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
          using (HRPayrollDataContext srRerource = new HRPayrollDataContext(connectionString))
          {
            IOrderedQueryable<DAL.HREmployee> employeeQuery = from emp in srRerource.HREmployee
                                                              orderby emp.EmployeeNo descending
                                                              select emp;
            foreach (DAL.HREmployee employee in employeeQuery)
            {
              HREmployee frEmployee = new HREmployee(employee);


              _hrEmployees.Add(frEmployee);
              // A duplicate EmployeeID makes Add throw; the catch logs it, the caches keep the
              // employees added so far, and _lastCacheUpdate stays old so the next call tries
              // again.
              _hrEmployeeDictionary.Add(frEmployee.EmployeeID, frEmployee);
            }
            _lastCacheUpdate = DateTime.Now;
          }
        }
      }
      catch (Exception exp)
      {
        P2ExceptionHandler.LogException(exp, string.Format("{0}.{1}", "HRPayroll.HREmployee", MethodBase.GetCurrentMethod().Name));
      }
    }

    #endregion


    #region  ̊(̊ৡ)ৡ  Get List and Item⚙ৡৡ⚙ৡৡ⚙ৡৡ⚙ৡ
    /// <summary>
    /// Refreshes the cache if due and returns the shared list itself, not a copy.
    /// </summary>
    public static List<HREmployee> GetList
    {
      get
      {
        LoadHREmployees();
        return _hrEmployees;
      }
    }

    /// <summary>
    /// Returns the cached employee with this ID, or null when none is cached, including after a
    /// failed refresh.
    /// </summary>
    public static HREmployee GetItem(int ID)
    {
      LoadHREmployees();
      if (_hrEmployeeDictionary.ContainsKey(ID))
        return _hrEmployeeDictionary[ID];
      else
        return null;

    }
    #endregion
    #region  )ৡೄজœ↪♥↩œজ೨(ৡ     Notification changed region        (ৡ೨ ೄজœ↪♥↩œজ೨  ৡ೨ ೄজœ↪♥↩œজ೨  ৡ೨ ೄজœ↪♥↩œজ೨  ৡ೨ ೄজœ↪♥↩œజ೨
    /// <summary>
    /// To implement the  INotifyPropertyChanged Interface 
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Handle the object property changed that belongs to this class, then  notify the owner  object .
    /// </summary>
    private void OnPropertyChanged(string propertyName)
    {
      // Every notification marks the object modified, so OnAllPropertiesChanged also leaves
      // Modified true.
      this.Modified = true;

      PropertyChangedEventHandler handler = this.PropertyChanged;
      if (handler != null)
      {
        handler(this, new PropertyChangedEventArgs(propertyName));
      }
    }
    #endregion



    #region ̊(̊ৡ)ৡ Notify Client ⚙ৡৡ⚙ৡৡ⚙ৡৡ⚙
    /// <summary>
    /// Rise the event  property change to all  binding target
    /// </summary>
    public void OnAllPropertiesChanged()
    {
      // Raises one event per listed name, in this order.
      this.OnPropertyChanged("EmployeeID");
      this.OnPropertyChanged("FirstNameEn");
      this.OnPropertyChanged("MiddleNameEn");
      this.OnPropertyChanged("LastNameEn");
      this.OnPropertyChanged("FirstNameAr");
      this.OnPropertyChanged("MiddleNameAr");
      this.OnPropertyChanged("LastNameAr");
      this.OnPropertyChanged("EmployeeNo");
      this.OnPropertyChanged("Street");
      this.OnPropertyChanged("ZIPCode");
      this.OnPropertyChanged("EMail");
      this.OnPropertyChanged("Note");
      this.OnPropertyChanged("PhoneExtension");
      this.OnPropertyChanged("PhoneMobile");
      this.OnPropertyChanged("PhoneHome");
      this.OnPropertyChanged("PersonalIDNo");
      this.OnPropertyChanged("Position");
      this.OnPropertyChanged("JobTitle");
      this.OnPropertyChanged("DateOfBirth");
      this.OnPropertyChanged("EmploymentStartDate");
      this.OnPropertyChanged("EmploymentEndDate");
      this.OnPropertyChanged("City");
      this.OnPropertyChanged("GenderID");
      this.OnPropertyChanged("CountryID");
      this.OnPropertyChanged("DepartmentID");
      this.OnPropertyChanged("MaritalStatusID");
      this.OnPropertyChanged("ReligionID");
      this.OnPropertyChanged("NationalityID");
      this.OnPropertyChanged("StatusName");
      this.OnPropertyChanged("StatusID");

    }
    #endregion

    /// <summary>
    /// Display name as "Last, First" in the current UI language: Arabic names for Ar, English names
    /// for En, De and any other language; LastNameEn Doe and FirstNameEn Jane give "Doe, Jane".
    /// </summary>
    public string EmployeeNameCur
    {
      get
      {

        switch (P2Translator.CultureLanguageFU)
        {
          case "En": return string.Format("{0}, {1}", LastNameEn, _firstNameEn);
          case "De": return string.Format("{0}, {1}", LastNameEn, _firstNameEn);
          case "Ar": return string.Format("{0}, {1}", LastNameAr, _firstNameAr);
          default: return string.Format("{0}, {1}", LastNameEn, _firstNameEn);
        }
      }
    }
    #region ̊(̊ৡ)ৡ Validator⚙ৡৡ⚙ৡৡ⚙ৡৡ⚙
    /// <summary>
    /// Created on first access and then reused, tied to this module, EntityName and EmployeeID as
    /// the key field.
    /// </summary>
    public override P2Validator Validator
    {
      get
      {
        if (_validator == null)
          _validator = new P2Validator(Properties.Settings.Default.ModuleName, EntityName, "EmployeeID", this);
        return _validator;
      }
    }
    #endregion



  }
}
