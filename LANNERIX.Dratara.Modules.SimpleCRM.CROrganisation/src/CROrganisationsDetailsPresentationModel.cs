using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Practices.Prism.Commands;
using LANNERIX.Dratara.Framework.Helper;
using static LANNERIX.Dratara.Framework.Security.User;
using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.Services;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation
{
    /// <summary>
    /// Presentation model for the organisation details dialog. It exposes the CROrganisation fields
    /// with change notification, takes edit rights from ControlRights and reports field validation
    /// through IDataErrorInfo.
    /// </summary>
    public class CROrganisationsDetailsPresentationModel : INotifyPropertyChanged, IDisposable, IDataErrorInfo
    {
        public Dictionary<string, ControlRight> ControlRights;
        public ICROrganisationService Service;

        // Model properties
        public int OrganisationID
        {
            get { return Model.OrganisationID; }
        }

        public string OrganisationNameEn
        {
            get { return Model.OrganisationNameEn; }
            set
            {
                if (value != Model.OrganisationNameEn)
                {
                    Model.OrganisationNameEn = value;
                    OnPropertyChanged("OrganisationNameEn");
                }
            }
        }

        public string OrganisationNameAr
        {
            get { return Model.OrganisationNameAr; }
            set
            {
                if (value != Model.OrganisationNameAr)
                {
                    Model.OrganisationNameAr = value;
                    OnPropertyChanged("OrganisationNameAr");
                }
            }
        }

        public string OrganisationNameDe
        {
            get { return Model.OrganisationNameDe; }
            set
            {
                if (value != Model.OrganisationNameDe)
                {
                    Model.OrganisationNameDe = value;
                    OnPropertyChanged("OrganisationNameDe");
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

        public string WebSite
        {
            get { return Model.WebSite; }
            set
            {
                if (value != Model.WebSite)
                {
                    Model.WebSite = value;
                    OnPropertyChanged("WebSite");
                }
            }
        }

        public string ZipCode
        {
            get { return Model.ZipCode; }
            set
            {
                if (value != Model.ZipCode)
                {
                    Model.ZipCode = value;
                    OnPropertyChanged("ZipCode");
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

        public string Phone
        {
            get { return Model.Phone; }
            set
            {
                if (value != Model.Phone)
                {
                    Model.Phone = value;
                    OnPropertyChanged("Phone");
                }
            }
        }

        public string Fax
        {
            get { return Model.Fax; }
            set
            {
                if (value != Model.Fax)
                {
                    Model.Fax = value;
                    OnPropertyChanged("Fax");
                }
            }
        }

        public string OtherPhone
        {
            get { return Model.OtherPhone; }
            set
            {
                if (value != Model.OtherPhone)
                {
                    Model.OtherPhone = value;
                    OnPropertyChanged("OtherPhone");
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

        public int? OrganisationTypeID
        {
            get { return Model.OrganisationTypeID; }
            set
            {
                if (value != Model.OrganisationTypeID)
                {
                    Model.OrganisationTypeID = value;
                    OnPropertyChanged("OrganisationTypeID");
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

        public string StatusName
        {
            get { return Model.StatusName; }
        }

        public bool ModelIsModified
        {
            get { return Model.Modified; }
        }

        /// <summary>
        /// Without an active "CROrganisationSaveBtn" right the dialog is read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                ControlRight saveBtn;
                if (ControlRights.TryGetValue("CROrganisationSaveBtn", out saveBtn))
                    return !saveBtn.IsActive;
                return true;
            }
        }

        // Object Lists
        public List<Country> Countries { get; set; }
        public List<OrganisationType> OrganisationTypes { get; set; }
        public ObservableCollection<CRContact> Contacts { get; set; }

        public ICROrganisationsDetailsView View { get; set; }

        public BusinessEntities.CROrganisation Model { get; set; }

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
        public CROrganisationsDetailsPresentationModel(ICROrganisationsDetailsView view, BusinessEntities.CROrganisation model, ICROrganisationService service)
        {
            try
            {
                View = view;
                Model = model;
                Service = service;

                Countries = Country.GetList;
                OrganisationTypes = OrganisationType.GetList;
                Contacts = CRContact.GetContactsForOrganisation(Model);

                ControlRights = Model.GetControls(Properties.Settings.Default.ModuleName, "CROrganisationsDetailsView");

                SaveCommand = new DelegateCommand<object>(OnSaveExecute, OnSaveCanExecute);
                CloseCommand = new DelegateCommand<object>(OnCloseExecute, o => true);
                InfoCommand = new DelegateCommand<object>(o => Model.GetObjectInfo(), o => true);
                HistoryCommand = new DelegateCommand<object>(o => Model.GetObjectHistory("CROrganisation", "CROrganisation", Model.OrganisationID), o => true);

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
                ControlRights = Model.GetControls(Properties.Settings.Default.ModuleName, "CROrganisationsDetailsView");

                OnPropertyChanged("OrganisationID");
                OnPropertyChanged("OrganisationNameEn");
                OnPropertyChanged("OrganisationNameAr");
                OnPropertyChanged("OrganisationNameDe");
                OnPropertyChanged("Street");
                OnPropertyChanged("WebSite");
                OnPropertyChanged("ZipCode");
                OnPropertyChanged("City");
                OnPropertyChanged("EMail");
                OnPropertyChanged("Phone");
                OnPropertyChanged("Fax");
                OnPropertyChanged("OtherPhone");
                OnPropertyChanged("Note");
                OnPropertyChanged("OrganisationTypeID");
                OnPropertyChanged("CountryID");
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
