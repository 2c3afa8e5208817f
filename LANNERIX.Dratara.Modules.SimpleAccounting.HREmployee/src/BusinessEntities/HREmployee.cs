using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Reflection;
using LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee.DAL;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using System.Data.Linq;
using LANNERIX.Dratara.Framework.BOLBase;
using LANNERIX.Dratara.Framework.Security;
using System.Transactions;


namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee.BusinessEntities
{
  /// <summary>
  /// Employee entity with a process-wide cache of all employees, reloaded on read when it is more
  /// than a minute old. Property setters mark Modified but raise no PropertyChanged, so bindings
  /// refresh only through OnAllPropertiesChanged.
  /// </summary>
  public class HREmployee: BizObject, INotifyPropertyChanged
  {
     /// <summary>
     /// Static cache shared by every caller. The list and the dictionary are cleared and filled
     /// together and must stay in step.
     /// </summary>
     private static List<HREmployee> _hrEmployees = new List<HREmployee>();
     private static Dictionary<int, HREmployee> _hrEmployeeDictionary = new Dictionary<int, HREmployee>();
     private static DateTime _lastCacheUpdate = DateTime.MinValue;



    #region ‰Fields
    private int _employeeID = -1;
    public int EmployeeID
    {
      get { return _employeeID; }
      // Setting the ID does not mark the object modified.
      protected set
      {
        if (_employeeID != value)
          _employeeID = value;
      }
    }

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

    private string _insuranceNo = string.Empty;
    public string InsuranceNo
    {
      get { return _insuranceNo; }
      set
      {
        if (_insuranceNo != value)
        {
          _insuranceNo = value;
          Modified = true;
        }
      }
    }

    private string _personalIDNo = string.Empty;
    public string PersonalIDNo
    {
      get { return _personalIDNo; }
      set
      {
        if (_personalIDNo != value)
        {
          _personalIDNo = value;
          Modified = true;
        }
      }
    }

    private DateTime? _dateOfBirth = null;
    public DateTime? DateOfBirth
    {
      get { return _dateOfBirth; }
      set
      {
        if (_dateOfBirth != value)
        {
          _dateOfBirth = value;
          Modified = true;
        }
      }
    }

    private int? _genderID = null;
    public int? GenderID
    {
      get { return _genderID; }
      set
      {
        if (_genderID != value)
        {
          _genderID = value;
          Modified = true;
        }
      }
    }

    private int? _maritalStatusID = null;
    public int? MaritalStatusID
    {
      get { return _maritalStatusID; }
      set
      {
        if (_maritalStatusID != value)
        {
          _maritalStatusID = value;
          Modified = true;
        }
      }
    }

    private int? _religionID = null;
    public int? ReligionID
    {
      get { return _religionID; }
      set
      {
        if (_religionID != value)
        {
          _religionID = value;
          Modified = true;
        }
      }
    }

    private int? _nationalityID = null;
    public int? NationalityID
    {
      get { return _nationalityID; }
      set
      {
        if (_nationalityID != value)
        {
          _nationalityID = value;
          Modified = true;
        }
      }
    }

    private string _street = string.Empty;
    public string Street
    {
      get { return _street; }
      set
      {
        if (_street != value)
        {
          _street = value;
          Modified = true;
        }
      }
    }

    private string _zIPCode = string.Empty;
    public string ZIPCode
    {
      get { return _zIPCode; }
      set
      {
        if (_zIPCode != value)
        {
          _zIPCode = value;
          Modified = true;
        }
      }
    }

    private string _city = string.Empty;
    public string City
    {
      get { return _city; }
      set
      {
        if (_city != value)
        {
          _city = value;
          Modified = true;
        }
      }
    }

    private int? _countryID = null;
    public int? CountryID
    {
      get { return _countryID; }
      set
      {
        if (_countryID != value)
        {
          _countryID = value;
          Modified = true;
        }
      }
    }

    private string _eMail = string.Empty;
    public string EMail
    {
      get { return _eMail; }
      set
      {
        if (_eMail != value)
        {
          _eMail = value;
          Modified = true;
        }
      }
    }

    private string _phoneExtension = string.Empty;
    public string PhoneExtension
    {
      get { return _phoneExtension; }
      set
      {
        if (_phoneExtension != value)
        {
          _phoneExtension = value;
          Modified = true;
        }
      }
    }

    private string _phoneMobile = string.Empty;
    public string PhoneMobile
    {
      get { return _phoneMobile; }
      set
      {
        if (_phoneMobile != value)
        {
          _phoneMobile = value;
          Modified = true;
        }
      }
    }

    private string _phoneHome = string.Empty;
    public string PhoneHome
    {
      get { return _phoneHome; }
      set
      {
        if (_phoneHome != value)
        {
          _phoneHome = value;
          Modified = true;
        }
      }
    }

    private int? _departmentID = null;
    public int? DepartmentID
    {
      get { return _departmentID; }
      set
      {
        if (_departmentID != value)
        {
          _departmentID = value;
          Modified = true;
        }
      }
    }

    private string _position = string.Empty;
    public string Position
    {
      get { return _position; }
      set
      {
        if (_position != value)
        {
          _position = value;
          Modified = true;
        }
      }
    }

    private string _jobTitle = string.Empty;
    public string JobTitle
    {
      get { return _jobTitle; }
      set
      {
        if (_jobTitle != value)
        {
          _jobTitle = value;
          Modified = true;
        }
      }
    }

    private string _note = string.Empty;
    public string Note
    {
      get { return _note; }
      set
      {
        if (_note != value)
        {
          _note = value;
          Modified = true;
        }
      }
    }
    #endregion

    #region  ̊(̊ৡ)ৡ The Object begin ̳ৡ⚙ৡৡ⚙ৡৡ⚙ৡৡ⚙ৡৡ⚙ৡৡ⚙ৡ
    public HREmployee()
      : base()
    {
      Modified = false;
    }



    /// <summary>
    /// The setters called while filling set Modified, so it is reset after the load.
    /// </summary>
    public HREmployee(int keyEmployeeID)
      : base()
    {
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
    /// A negative ID resets the object to empty values. Zero or more reads the row from the
    /// database.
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
        this.EmployeeNo = sourceEntity.EmployeeNo;
        this.InsuranceNo = sourceEntity.InsuranceNo;
        this.PersonalIDNo = sourceEntity.PersonalIDNo;
        this.DateOfBirth = sourceEntity.DateOfBirth;
        this.GenderID = sourceEntity.GenderID;
        this.MaritalStatusID = sourceEntity.MaritalStatusID;
        this.ReligionID = sourceEntity.ReligionID;
        this.NationalityID = sourceEntity.NationalityID;
        this.Street = sourceEntity.Street;
        this.ZIPCode = sourceEntity.ZIPCode;
        this.City = sourceEntity.City;
        this.CountryID = sourceEntity.CountryID;
        this.EMail = sourceEntity.EMail;
        this.PhoneExtension = sourceEntity.PhoneExtension;
        this.PhoneMobile = sourceEntity.PhoneMobile;
        this.PhoneHome = sourceEntity.PhoneHome;
        this.DepartmentID = sourceEntity.DepartmentID;
        this.Position = sourceEntity.Position;
        this.JobTitle = sourceEntity.JobTitle;
        this.Note = sourceEntity.Note;
        // A missing date becomes DateTime.MinValue here, while Load(null) uses DateTime.MaxValue.
        this.EmploymentStartDate = sourceEntity.EmploymentStartDate.GetValueOrDefault();
        this.EmploymentEndDate = sourceEntity.EmploymentEndDate.GetValueOrDefault();
        this.CreatedBy = sourceEntity.CreatedBy;
        this.CreatedOn = sourceEntity.CreatedOn;
        this.EditedBy = sourceEntity.EditedBy;
        this.EditedOn = sourceEntity.EditedOn;
        this.Timestamp = sourceEntity.TStamp;
        // A null status falls back to the workflow's initial status for this entity.
        this.StatusID = sourceEntity.StatusID.GetValueOrDefault(WorkflowStatus.GetInitialStatus(EntityName).StatusID);
      }
      else
      {
        this.EmployeeID = -1;
        this.FirstNameEn = string.Empty;
        this.MiddleNameEn = string.Empty;
        this.LastNameEn = string.Empty;
        this.FirstNameAr = string.Empty;
        this.MiddleNameAr = string.Empty;
        this.LastNameAr = string.Empty;
        this.EmployeeNo = string.Empty;
        this.InsuranceNo = string.Empty;
        this.PersonalIDNo = string.Empty;
        this.DateOfBirth = null;
        this.GenderID = null;
        this.MaritalStatusID = null;
        this.ReligionID = null;
        this.NationalityID = null;
        this.Street = string.Empty;
        this.ZIPCode = string.Empty;
        this.City = string.Empty;
        this.CountryID = null;
        this.EMail = string.Empty;
        this.PhoneExtension = string.Empty;
        this.PhoneMobile = string.Empty;
        this.PhoneHome = string.Empty;
        this.DepartmentID = null;
        this.Position = string.Empty;
        this.JobTitle = string.Empty;
        this.Note = string.Empty;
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
    /// A negative ID returns a message with no status and adds nothing to MessageStack. If no row
    /// matches, the fields keep their values and the result is still green.
    /// </summary>
    internal P2TransactionMessage FillMyObject()
    {
      P2TransactionMessage tm = new P2TransactionMessage();
      if (_employeeID < 0)
      {
        this.Load(_employeeID);
        return tm;
      }
      try
      {
        string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
        using (HREmployeeDataContext srRerource = new HREmployeeDataContext(connectionString))
        {
          IQueryable<DAL.HREmployee> employeeQuery = from empl in srRerource.HREmployee
                                                    where empl.EmployeeID == _employeeID
                                                    select empl;
          // Each matching row is loaded in turn, so the last one wins.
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
    /// Validates, then saves inside one transaction: a new employee is inserted, a stored one is
    /// updated only while its TStamp still equals the one read at load time. Writing happens when
    /// no rule is broken, or on Yellow when the user confirms. Afterwards the row is read again.
    /// </summary>
    public P2MessageStack InsertAndUpdate(P2MessageStack MessageStack)
    {
      MessageStack.AddRange(Validator.Validate(this));
      try
      {
        var status = MessageStack.StatusMessage.MessageStatus;
        if (status < P2ValidationStatus.Yellow ||
            (status == P2ValidationStatus.Yellow && P2Validator.YellowErrorDialog.AskSave(MessageStack)))
        {
          MessageStack.Clear();
          if (string.IsNullOrEmpty(CreatedBy))
            CreatedBy = User.Current.UserID;
          EditedBy = User.Current.UserID;
          string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
          using (HREmployeeDataContext db = new HREmployeeDataContext(connectionString))
          using (TransactionScope tran = new TransactionScope())
          {
            bool isNew = EmployeeID < 0;
            DAL.HREmployee row;
            if (isNew)
            {
              row = new DAL.HREmployee { CreatedBy = CreatedBy, CreatedOn = DateTime.Now };
              db.AddToHREmployee(row);
            }
            else
            {
              row = db.HREmployee.First(e => e.EmployeeID == EmployeeID);
              if (row.TStamp != Timestamp)
                MessageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("TMsg_EmployeeNotUpdated")));
            }
            if (MessageStack.StatusMessage.MessageStatus != P2ValidationStatus.Red)
            {
              row.EmployeeNo = this.EmployeeNo;
              row.FirstNameEn = this.FirstNameEn;
              row.MiddleNameEn = this.MiddleNameEn;
              row.LastNameEn = this.LastNameEn;
              row.FirstNameAr = this.FirstNameAr;
              row.MiddleNameAr = this.MiddleNameAr;
              row.LastNameAr = this.LastNameAr;
              row.InsuranceNo = this.InsuranceNo;
              row.PersonalIDNo = this.PersonalIDNo;
              row.DateOfBirth = this.DateOfBirth;
              row.GenderID = this.GenderID;
              row.MaritalStatusID = this.MaritalStatusID;
              row.ReligionID = this.ReligionID;
              row.NationalityID = this.NationalityID;
              row.Street = this.Street;
              row.ZIPCode = this.ZIPCode;
              row.City = this.City;
              row.CountryID = this.CountryID;
              row.EMail = this.EMail;
              row.PhoneExtension = this.PhoneExtension;
              row.PhoneMobile = this.PhoneMobile;
              row.PhoneHome = this.PhoneHome;
              row.DepartmentID = this.DepartmentID;
              row.Position = this.Position;
              row.JobTitle = this.JobTitle;
              row.Note = this.Note;
              // A missing date was loaded as DateTime.MinValue, which SQL Server's datetime refuses.
              row.EmploymentStartDate = EmploymentStartDate == DateTime.MinValue ? (DateTime?)null : EmploymentStartDate;
              row.EmploymentEndDate = EmploymentEndDate == DateTime.MinValue ? (DateTime?)null : EmploymentEndDate;
              row.StatusID = StatusID;
              row.EditedBy = EditedBy;
              row.EditedOn = DateTime.Now;
              if (!isNew)
                SaveChangeLog(EmployeeID);
              db.SaveChanges();
              tran.Complete();
              EmployeeID = row.EmployeeID;
              MessageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource(isNew ? "TMsg_HREmployeeAdded" : "TMsg_HREmployeeUpdated")));
            }
          }
          if (MessageStack.StatusMessage.MessageStatus != P2ValidationStatus.Red)
          {
            FillMyObject();
            Modified = false;
          }
        }
      }
      catch (Exception exp)
      {
        MessageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("Error_Error")));
        P2ExceptionHandler.LogException(exp, this);
      }
      return MessageStack;
    }

    private static void LoadHREmployees()
    {
      try
      {
        // Reloads when the cache is over a minute old or empty. For example, if it was filled at
        // 10:00:00, a call at 10:00:59 reuses it and one at 10:01:01 reloads. An empty table
        // reloads on every call.
        if (_lastCacheUpdate < DateTime.Now.AddMinutes(-1d) || _hrEmployees.Count == 0)
        {
          // The cache is cleared in place before the query, so callers holding the list from
          // GetList see it emptied and refilled. If the query fails, the cache stays empty or
          // partial and the next call retries.
          _hrEmployees.Clear();
          _hrEmployeeDictionary.Clear();

          string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
          using (HREmployeeDataContext srRerource = new HREmployeeDataContext(connectionString))
          {
            // Sorted by EmployeeNo, highest first.
            IOrderedQueryable<DAL.HREmployee> employeeQuery = from emp in srRerource.HREmployee
                                                              orderby emp.EmployeeNo descending
                                                              select emp;
            foreach (DAL.HREmployee employee in employeeQuery)
            {
              HREmployee frEmployee = new HREmployee(employee);


              _hrEmployees.Add(frEmployee);
              // Add throws on a repeated EmployeeID. The catch below logs it, and the cache keeps
              // only the rows read before it.
              _hrEmployeeDictionary.Add(frEmployee.EmployeeID, frEmployee);
            }
            // Stamped only after every row was read, so a failed load is retried on the next call.
            _lastCacheUpdate = DateTime.Now;
          }
        }
      }
      catch (Exception exp)
      {
        P2ExceptionHandler.LogException(exp, string.Format("{0}.{1}", "HREmployee.HREmployee", MethodBase.GetCurrentMethod().Name));
      }
    }

    #endregion


    #region  ̊(̊ৡ)ৡ  Get List and Item⚙ৡৡ⚙ৡৡ⚙ৡৡ⚙ৡ
    /// <summary>
    /// Returns the cached list itself, not a copy.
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
    /// Returns null when the ID is unknown or the cache could not be loaded.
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
      // Raising a change marks the object modified, so OnAllPropertiesChanged does too, even
      // without edits.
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
      this.OnPropertyChanged("EmployeeID");
      this.OnPropertyChanged("FirstNameEn");
      this.OnPropertyChanged("MiddleNameEn");
      this.OnPropertyChanged("LastNameEn");
      this.OnPropertyChanged("FirstNameAr");
      this.OnPropertyChanged("MiddleNameAr");
      this.OnPropertyChanged("LastNameAr");
      this.OnPropertyChanged("InsuranceNo");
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

    public string EmployeeNameCur
    {
      get
      {

        // Formats the name as "Last, First". Arabic culture uses the Ar names and every other
        // culture the En names. For example, LastNameEn "B" and FirstNameEn "A" give "B, A".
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
    public override P2Validator Validator
    {
      get
      {
        // Created on first access and reused afterwards.
        if (_validator == null)
          _validator = new P2Validator(Properties.Settings.Default.ModuleName, EntityName, "EmployeeID", this);
        return _validator;
      }
    }
    #endregion



  }
}
