using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Practices.Prism.Commands;
using LANNERIX.Dratara.Framework.Helper;
using static LANNERIX.Dratara.Framework.Security.User;
using LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.Services;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence
{
    /// <summary>
    /// Presentation model for the correspondence details dialog. It exposes the CRCorrespondence fields
    /// with change notification, takes edit rights from ControlRights and reports field validation
    /// through IDataErrorInfo.
    /// </summary>
    public class CRCorrespondencesDetailsPresentationModel : INotifyPropertyChanged, IDisposable, IDataErrorInfo
    {
        public Dictionary<string, ControlRight> ControlRights;
        public ICRCorrespondenceService Service;

        // Model properties
        public int CorrespondenceID
        {
            get { return Model.CorrespondenceID; }
        }

        public string DocumentName
        {
            get { return Model.DocumentName; }
            set
            {
                if (value != Model.DocumentName)
                {
                    Model.DocumentName = value;
                    OnPropertyChanged("DocumentName");
                }
            }
        }

        public string DocumentType
        {
            get { return Model.DocumentType; }
            set
            {
                if (value != Model.DocumentType)
                {
                    Model.DocumentType = value;
                    OnPropertyChanged("DocumentType");
                }
            }
        }

        public string Subject
        {
            get { return Model.Subject; }
            set
            {
                if (value != Model.Subject)
                {
                    Model.Subject = value;
                    OnPropertyChanged("Subject");
                }
            }
        }

        public string DocumentDescription
        {
            get { return Model.DocumentDescription; }
            set
            {
                if (value != Model.DocumentDescription)
                {
                    Model.DocumentDescription = value;
                    OnPropertyChanged("DocumentDescription");
                }
            }
        }

        public DateTime DocumentDate
        {
            get { return Model.DocumentDate; }
            set
            {
                if (value != Model.DocumentDate)
                {
                    Model.DocumentDate = value;
                    OnPropertyChanged("DocumentDate");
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

        public int? ContactID
        {
            get { return Model.ContactID; }
            set
            {
                if (value != Model.ContactID)
                {
                    Model.ContactID = value;
                    OnPropertyChanged("ContactID");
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
        /// Without an active "CRCorrespondenceSaveBtn" right the dialog is read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                ControlRight saveBtn;
                if (ControlRights.TryGetValue("CRCorrespondenceSaveBtn", out saveBtn))
                    return !saveBtn.IsActive;
                return true;
            }
        }

        // Object Lists
        public List<Organisation> Organisations { get; set; }
        public List<Contact> Contacts { get; set; }

        public ICRCorrespondencesDetailsView View { get; set; }

        public BusinessEntities.CRCorrespondence Model { get; set; }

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
        public CRCorrespondencesDetailsPresentationModel(ICRCorrespondencesDetailsView view, BusinessEntities.CRCorrespondence model, ICRCorrespondenceService service)
        {
            try
            {
                View = view;
                Model = model;
                Service = service;

                Organisations = Organisation.GetList;
                Contacts = Contact.GetList;

                ControlRights = Model.GetControls(Properties.Settings.Default.ModuleName, "CRCorrespondencesDetailsView");

                SaveCommand = new DelegateCommand<object>(OnSaveExecute, OnSaveCanExecute);
                CloseCommand = new DelegateCommand<object>(OnCloseExecute, o => true);
                InfoCommand = new DelegateCommand<object>(o => Model.GetObjectInfo(), o => true);
                HistoryCommand = new DelegateCommand<object>(o => Model.GetObjectHistory("CRCorrespondence", "CRCorrespondence", Model.CorrespondenceID), o => true);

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
                ControlRights = Model.GetControls(Properties.Settings.Default.ModuleName, "CRCorrespondencesDetailsView");

                OnPropertyChanged("CorrespondenceID");
                OnPropertyChanged("DocumentName");
                OnPropertyChanged("DocumentType");
                OnPropertyChanged("Subject");
                OnPropertyChanged("DocumentDescription");
                OnPropertyChanged("DocumentDate");
                OnPropertyChanged("OrganisationID");
                OnPropertyChanged("ContactID");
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
