using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Practices.Prism.Commands;
using LANNERIX.Dratara.Framework.Helper;
using static LANNERIX.Dratara.Framework.Security.User;
using LANNERIX.Dratara.Modules.SimpleCRM.CRContact.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleCRM.CRContact.Services;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact
{
    /// <summary>
    /// Presentation model for the contact details dialog. It exposes the CRContact fields
    /// with change notification, takes edit rights from ControlRights and reports field validation
    /// through IDataErrorInfo.
    /// </summary>
    public class CRContactsDetailsPresentationModel : INotifyPropertyChanged, IDisposable, IDataErrorInfo
    {
        public Dictionary<string, ControlRight> ControlRights;
        public ICRContactService Service;

        // Model properties
        /// <summary>
        /// The number shown in the dialog's header is the contact's ID.
        /// </summary>
        public int ContactNo
        {
            get { return Model.ContactID; }
        }

        public string FirstNameEn
        {
            get { return Model.FirstNameEn; }
            set
            {
                if (value != Model.FirstNameEn)
                {
                    Model.FirstNameEn = value;
                    OnPropertyChanged("FirstNameEn");
                }
            }
        }

        public string MiddleNameEn
        {
            get { return Model.MiddleNameEn; }
            set
            {
                if (value != Model.MiddleNameEn)
                {
                    Model.MiddleNameEn = value;
                    OnPropertyChanged("MiddleNameEn");
                }
            }
        }

        public string LastNameEn
        {
            get { return Model.LastNameEn; }
            set
            {
                if (value != Model.LastNameEn)
                {
                    Model.LastNameEn = value;
                    OnPropertyChanged("LastNameEn");
                }
            }
        }

        public string FirstNameAr
        {
            get { return Model.FirstNameAr; }
            set
            {
                if (value != Model.FirstNameAr)
                {
                    Model.FirstNameAr = value;
                    OnPropertyChanged("FirstNameAr");
                }
            }
        }

        public string MiddleNameAr
        {
            get { return Model.MiddleNameAr; }
            set
            {
                if (value != Model.MiddleNameAr)
                {
                    Model.MiddleNameAr = value;
                    OnPropertyChanged("MiddleNameAr");
                }
            }
        }

        public string LastNameAr
        {
            get { return Model.LastNameAr; }
            set
            {
                if (value != Model.LastNameAr)
                {
                    Model.LastNameAr = value;
                    OnPropertyChanged("LastNameAr");
                }
            }
        }

        public string Street
        {
            get { return Model.Street; }
            set
            {
                if (value != Model.Street)
                {
                    Model.Street = value;
                    OnPropertyChanged("Street");
                }
            }
        }

        public string ZIPCode
        {
            get { return Model.ZIPCode; }
            set
            {
                if (value != Model.ZIPCode)
                {
                    Model.ZIPCode = value;
                    OnPropertyChanged("ZIPCode");
                }
            }
        }

        public string City
        {
            get { return Model.City; }
            set
            {
                if (value != Model.City)
                {
                    Model.City = value;
                    OnPropertyChanged("City");
                }
            }
        }

        public string EMail
        {
            get { return Model.EMail; }
            set
            {
                if (value != Model.EMail)
                {
                    Model.EMail = value;
                    OnPropertyChanged("EMail");
                }
            }
        }

        public string PhoneMobile
        {
            get { return Model.PhoneMobile; }
            set
            {
                if (value != Model.PhoneMobile)
                {
                    Model.PhoneMobile = value;
                    OnPropertyChanged("PhoneMobile");
                }
            }
        }

        public string PhoneHome
        {
            get { return Model.PhoneHome; }
            set
            {
                if (value != Model.PhoneHome)
                {
                    Model.PhoneHome = value;
                    OnPropertyChanged("PhoneHome");
                }
            }
        }

        public string PhoneOffice
        {
            get { return Model.PhoneOffice; }
            set
            {
                if (value != Model.PhoneOffice)
                {
                    Model.PhoneOffice = value;
                    OnPropertyChanged("PhoneOffice");
                }
            }
        }

        public string Salutation
        {
            get { return Model.Salutation; }
            set
            {
                if (value != Model.Salutation)
                {
                    Model.Salutation = value;
                    OnPropertyChanged("Salutation");
                }
            }
        }

        public string Position
        {
            get { return Model.Position; }
            set
            {
                if (value != Model.Position)
                {
                    Model.Position = value;
                    OnPropertyChanged("Position");
                }
            }
        }

        public string JobTitle
        {
            get { return Model.JobTitle; }
            set
            {
                if (value != Model.JobTitle)
                {
                    Model.JobTitle = value;
                    OnPropertyChanged("JobTitle");
                }
            }
        }

        public string Note
        {
            get { return Model.Note; }
            set
            {
                if (value != Model.Note)
                {
                    Model.Note = value;
                    OnPropertyChanged("Note");
                }
            }
        }

        public int? CountryID
        {
            get { return Model.CountryID; }
            set
            {
                if (value != Model.CountryID)
                {
                    Model.CountryID = value;
                    OnPropertyChanged("CountryID");
                }
            }
        }

        public int? TitleID
        {
            get { return Model.TitleID; }
            set
            {
                if (value != Model.TitleID)
                {
                    Model.TitleID = value;
                    OnPropertyChanged("TitleID");
                }
            }
        }

        public int? GenderID
        {
            get { return Model.GenderID; }
            set
            {
                if (value != Model.GenderID)
                {
                    Model.GenderID = value;
                    OnPropertyChanged("GenderID");
                }
            }
        }

        public int? MaritalStatusID
        {
            get { return Model.MaritalStatusID; }
            set
            {
                if (value != Model.MaritalStatusID)
                {
                    Model.MaritalStatusID = value;
                    OnPropertyChanged("MaritalStatusID");
                }
            }
        }

        public int? OrganisationID
        {
            get { return Model.OrganisationID; }
            set
            {
                if (value != Model.OrganisationID)
                {
                    Model.OrganisationID = value;
                    OnPropertyChanged("OrganisationID");
                }
            }
        }

        public int? RelationTypeID
        {
            get { return Model.RelationTypeID; }
            set
            {
                if (value != Model.RelationTypeID)
                {
                    Model.RelationTypeID = value;
                    OnPropertyChanged("RelationTypeID");
                }
            }
        }

        public DateTime? DateOfBirth
        {
            get { return Model.DateOfBirth; }
            set
            {
                if (value != Model.DateOfBirth)
                {
                    Model.DateOfBirth = value;
                    OnPropertyChanged("DateOfBirth");
                }
            }
        }

        public string StatusName
        {
            get { return Model.StatusName; }
        }

        public bool ModelIsModified
        {
            get { return Model.Modified; }
        }

        /// <summary>
        /// Without an active "CRContactSaveBtn" right the dialog is read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                ControlRight saveBtn;
                if (ControlRights.TryGetValue("CRContactSaveBtn", out saveBtn))
                    return !saveBtn.IsActive;
                return true;
            }
        }

        // Object Lists
        public List<Country> Countries { get; set; }
        public List<PersonTitle> Titles { get; set; }
        public List<Gender> Genders { get; set; }
        public List<MaritalStatus> MaritalStatuses { get; set; }
        public List<Organisation> Organisations { get; set; }
        public List<RelationType> RelationTypes { get; set; }

        public ICRContactsDetailsView View { get; set; }

        public BusinessEntities.CRContact Model { get; set; }

        protected P2MessageStack myMessageStack = new P2MessageStack();
        public P2MessageStack MessageStack
        {
            get { return myMessageStack; }
            set
            {
                myMessageStack = value;
                OnPropertyChanged("MessageStack");
            }
        }

        public DelegateCommand<object> SaveCommand { get; set; }
        public DelegateCommand<object> CloseCommand { get; set; }
        public DelegateCommand<object> InfoCommand { get; set; }
        public DelegateCommand<object> HistoryCommand { get; set; }

        /// <summary>
        /// The lists and rights are set before View.Model = this, so bindings find them.
        /// A failure is logged, not rethrown.
        /// </summary>
        public CRContactsDetailsPresentationModel(ICRContactsDetailsView view, BusinessEntities.CRContact model, ICRContactService service)
        {
            try
            {
                View = view;
                Model = model;
                Service = service;

                Countries = Country.GetList;
                Titles = PersonTitle.GetList;
                Genders = Gender.GetList;
                MaritalStatuses = MaritalStatus.GetList;
                Organisations = Organisation.GetList;
                RelationTypes = RelationType.GetList;

                ControlRights = Model.GetControls(Properties.Settings.Default.ModuleName, "CRContactsDetailsView");

                SaveCommand = new DelegateCommand<object>(OnSaveExecute, OnSaveCanExecute);
                CloseCommand = new DelegateCommand<object>(OnCloseExecute, o => true);
                InfoCommand = new DelegateCommand<object>(o => Model.GetObjectInfo(), o => true);
                HistoryCommand = new DelegateCommand<object>(o => Model.GetObjectHistory("CRContact", "CRContact", Model.ContactID), o => true);

                View.Model = this;
                RefreshView();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        private void OnSaveExecute(object source)
        {
            // Commits the focused control's pending edit so Save sees the latest text.
            View.UpdateFocusedControl();
            Save();
            RefreshView();
        }

        private bool OnSaveCanExecute(object source)
        {
            return !IsReadOnly;
        }

        /// <summary>
        /// Closing goes through the view's Closing handler, which asks to save changes.
        /// </summary>
        private void OnCloseExecute(object source)
        {
            View.Close();
        }

        public void RefreshView()
        {
            try
            {
                // Rights depend on the status, so they are read again after a save.
                ControlRights = Model.GetControls(Properties.Settings.Default.ModuleName, "CRContactsDetailsView");

                OnPropertyChanged("ContactNo");
                OnPropertyChanged("FirstNameEn");
                OnPropertyChanged("MiddleNameEn");
                OnPropertyChanged("LastNameEn");
                OnPropertyChanged("FirstNameAr");
                OnPropertyChanged("MiddleNameAr");
                OnPropertyChanged("LastNameAr");
                OnPropertyChanged("Street");
                OnPropertyChanged("ZIPCode");
                OnPropertyChanged("City");
                OnPropertyChanged("EMail");
                OnPropertyChanged("PhoneMobile");
                OnPropertyChanged("PhoneHome");
                OnPropertyChanged("PhoneOffice");
                OnPropertyChanged("Salutation");
                OnPropertyChanged("Position");
                OnPropertyChanged("JobTitle");
                OnPropertyChanged("Note");
                OnPropertyChanged("CountryID");
                OnPropertyChanged("TitleID");
                OnPropertyChanged("GenderID");
                OnPropertyChanged("MaritalStatusID");
                OnPropertyChanged("OrganisationID");
                OnPropertyChanged("RelationTypeID");
                OnPropertyChanged("DateOfBirth");
                OnPropertyChanged("MessageStack");
                OnPropertyChanged("StatusName");

                SaveCommand.RaiseCanExecuteChanged();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Saves through the business entity; false on a red message or when the model is still
        /// modified afterwards.
        /// </summary>
        public bool Save()
        {
            MessageStack.Clear();
            Model.InsertAndUpdate(myMessageStack, true);
            // The status strip reads the stack on this notification.
            OnPropertyChanged("MessageStack");
            if (myMessageStack.StatusMessage.MessageStatus >= P2ValidationStatus.Red || Model.Modified)
            {
                return false;
            }
            return true;
        }

        #region INotifiyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Unhooks the view so it no longer refers to this model.
        /// </summary>
        public void Dispose()
        {
            if (View != null)
                View.Model = null;
            View = null;
            Model = null;
            Service = null;
        }

        #endregion

        #region IDataErrorInfo Members

        public string Error
        {
            get { return null; }
        }

        /// <summary>
        /// Joins the text of every non-"green" message of the property's validation.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                string output = null;
                P2MessageStack validationMessage = Model.Validator.ValidateProperty(Model, columnName);
                if (validationMessage != null)
                {
                    foreach (P2TransactionMessage message in validationMessage)
                    {
                        if (message.TransactionStatus != "green")
                            output = output == null ? message.MessageText : output + "\n" + message.MessageText;
                    }
                }
                return output;
            }
        }

        #endregion
    }
}
