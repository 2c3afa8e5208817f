using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Practices.Prism.Commands;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee.Services;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee
{
    /// <summary>
    /// Presentation model of the employee dialog: edits Model through the properties below,
    /// saves it and closes the view.
    /// </summary>
    public class HREmployeesDetailsPresentationModel : INotifyPropertyChanged, IDisposable
    {
        public IHREmployeesDetailsView View { get; set; }
        public BusinessEntities.HREmployee Model { get; set; }
        public IHREmployeeService Service;
        public Dictionary<string, Dratara.Framework.Security.User.ControlRight> ControlRights;

        protected P2MessageStack myMessageStack = new P2MessageStack();

        public HREmployeesDetailsPresentationModel(IHREmployeesDetailsView view, BusinessEntities.HREmployee model, IHREmployeeService service)
        {
            View = view;
            Model = model;
            Service = service;

            ControlRights = Model.GetControls(Properties.Settings.Default.ModuleName, "HREmployeesDetailsView");

            HREmployeeSaveCommand = new DelegateCommand<object>(OnHREmployeeSaveExecute, o => !IsReadOnly);
            HREmployeeCloseCommand = new DelegateCommand<object>(o => View.Close(), o => true);
            InfoCommand = new DelegateCommand<object>(o => Model.GetObjectInfo(), o => true);
            HistoryCommand = new DelegateCommand<object>(o => Model.GetObjectHistory(Properties.Settings.Default.ModuleName, "HREmployee", Model.EmployeeID), o => true);

            View.Model = this;
            RefreshView();
        }

        #region Properties
        public int EmployeeID { get { return Model.EmployeeID; } }

        public string EmployeeNo
        {
            get { return Model.EmployeeNo; }
            set { if (value != Model.EmployeeNo) { Model.EmployeeNo = value; OnPropertyChanged("EmployeeNo"); } }
        }

        public string FirstNameEn
        {
            get { return Model.FirstNameEn; }
            set { if (value != Model.FirstNameEn) { Model.FirstNameEn = value; OnPropertyChanged("FirstNameEn"); } }
        }

        public string MiddleNameEn
        {
            get { return Model.MiddleNameEn; }
            set { if (value != Model.MiddleNameEn) { Model.MiddleNameEn = value; OnPropertyChanged("MiddleNameEn"); } }
        }

        public string LastNameEn
        {
            get { return Model.LastNameEn; }
            set { if (value != Model.LastNameEn) { Model.LastNameEn = value; OnPropertyChanged("LastNameEn"); } }
        }

        public string FirstNameAr
        {
            get { return Model.FirstNameAr; }
            set { if (value != Model.FirstNameAr) { Model.FirstNameAr = value; OnPropertyChanged("FirstNameAr"); } }
        }

        public string MiddleNameAr
        {
            get { return Model.MiddleNameAr; }
            set { if (value != Model.MiddleNameAr) { Model.MiddleNameAr = value; OnPropertyChanged("MiddleNameAr"); } }
        }

        public string LastNameAr
        {
            get { return Model.LastNameAr; }
            set { if (value != Model.LastNameAr) { Model.LastNameAr = value; OnPropertyChanged("LastNameAr"); } }
        }

        public string InsuranceNo
        {
            get { return Model.InsuranceNo; }
            set { if (value != Model.InsuranceNo) { Model.InsuranceNo = value; OnPropertyChanged("InsuranceNo"); } }
        }

        public string PersonalIDNo
        {
            get { return Model.PersonalIDNo; }
            set { if (value != Model.PersonalIDNo) { Model.PersonalIDNo = value; OnPropertyChanged("PersonalIDNo"); } }
        }

        public DateTime? DateOfBirth
        {
            get { return Model.DateOfBirth; }
            set { if (value != Model.DateOfBirth) { Model.DateOfBirth = value; OnPropertyChanged("DateOfBirth"); } }
        }

        public string Street
        {
            get { return Model.Street; }
            set { if (value != Model.Street) { Model.Street = value; OnPropertyChanged("Street"); } }
        }

        public string ZIPCode
        {
            get { return Model.ZIPCode; }
            set { if (value != Model.ZIPCode) { Model.ZIPCode = value; OnPropertyChanged("ZIPCode"); } }
        }

        public string City
        {
            get { return Model.City; }
            set { if (value != Model.City) { Model.City = value; OnPropertyChanged("City"); } }
        }

        public string EMail
        {
            get { return Model.EMail; }
            set { if (value != Model.EMail) { Model.EMail = value; OnPropertyChanged("EMail"); } }
        }

        public string PhoneExtension
        {
            get { return Model.PhoneExtension; }
            set { if (value != Model.PhoneExtension) { Model.PhoneExtension = value; OnPropertyChanged("PhoneExtension"); } }
        }

        public string PhoneMobile
        {
            get { return Model.PhoneMobile; }
            set { if (value != Model.PhoneMobile) { Model.PhoneMobile = value; OnPropertyChanged("PhoneMobile"); } }
        }

        public string PhoneHome
        {
            get { return Model.PhoneHome; }
            set { if (value != Model.PhoneHome) { Model.PhoneHome = value; OnPropertyChanged("PhoneHome"); } }
        }

        public string Position
        {
            get { return Model.Position; }
            set { if (value != Model.Position) { Model.Position = value; OnPropertyChanged("Position"); } }
        }

        public string JobTitle
        {
            get { return Model.JobTitle; }
            set { if (value != Model.JobTitle) { Model.JobTitle = value; OnPropertyChanged("JobTitle"); } }
        }

        public DateTime EmploymentStartDate
        {
            get { return Model.EmploymentStartDate; }
            set { if (value != Model.EmploymentStartDate) { Model.EmploymentStartDate = value; OnPropertyChanged("EmploymentStartDate"); } }
        }

        public DateTime EmploymentEndDate
        {
            get { return Model.EmploymentEndDate; }
            set { if (value != Model.EmploymentEndDate) { Model.EmploymentEndDate = value; OnPropertyChanged("EmploymentEndDate"); } }
        }

        public string Note
        {
            get { return Model.Note; }
            set { if (value != Model.Note) { Model.Note = value; OnPropertyChanged("Note"); } }
        }

        public string StatusName { get { return Model.StatusName; } }

        public bool ModelIsModified { get { return Model.Modified; } }

        /// <summary>
        /// A missing right counts as read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                Dratara.Framework.Security.User.ControlRight result;
                if (ControlRights.TryGetValue("HREmployeeSaveBtn", out result))
                    return !result.IsActive;
                return true;
            }
        }

        public P2MessageStack MessageStack
        {
            get { return myMessageStack; }
            set { myMessageStack = value; OnPropertyChanged("MessageStack"); }
        }

        public DelegateCommand<object> HREmployeeSaveCommand { get; set; }
        public DelegateCommand<object> HREmployeeCloseCommand { get; set; }
        public DelegateCommand<object> InfoCommand { get; set; }
        public DelegateCommand<object> HistoryCommand { get; set; }
        #endregion

        private void OnHREmployeeSaveExecute(object source)
        {
            View.UpdateFocusedControl();
            Save();
            RefreshView();
        }

        public void RefreshView()
        {
            ControlRights = Model.GetControls(Properties.Settings.Default.ModuleName, "HREmployeesDetailsView");

            OnPropertyChanged("EmployeeID");
            OnPropertyChanged("EmployeeNo");
            OnPropertyChanged("FirstNameEn");
            OnPropertyChanged("MiddleNameEn");
            OnPropertyChanged("LastNameEn");
            OnPropertyChanged("FirstNameAr");
            OnPropertyChanged("MiddleNameAr");
            OnPropertyChanged("LastNameAr");
            OnPropertyChanged("InsuranceNo");
            OnPropertyChanged("PersonalIDNo");
            OnPropertyChanged("DateOfBirth");
            OnPropertyChanged("Street");
            OnPropertyChanged("ZIPCode");
            OnPropertyChanged("City");
            OnPropertyChanged("EMail");
            OnPropertyChanged("PhoneExtension");
            OnPropertyChanged("PhoneMobile");
            OnPropertyChanged("PhoneHome");
            OnPropertyChanged("Position");
            OnPropertyChanged("JobTitle");
            OnPropertyChanged("EmploymentStartDate");
            OnPropertyChanged("EmploymentEndDate");
            OnPropertyChanged("Note");
            OnPropertyChanged("StatusName");
            OnPropertyChanged("MessageStack");
            HREmployeeSaveCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Returns true only if the write raised no error and left the model unmodified.
        /// </summary>
        public bool Save()
        {
            MessageStack.Clear();
            Model.InsertAndUpdate(MessageStack);
            OnPropertyChanged("MessageStack");
            return MessageStack.StatusMessage.MessageStatus < P2ValidationStatus.Red && !Model.Modified;
        }

        public void Dispose()
        {
            View = null;
        }

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
