using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using LANNERIX.Dratara.Framework.Helper;
using Microsoft.Practices.Prism.Commands;
using static LANNERIX.Dratara.Framework.Security.User;
using LANNERIX.Dratara.Modules.Altatec.CCPatient.BusinessEntities;
using LANNERIX.Dratara.Modules.Altatec.CCPatient.Properties;
using LANNERIX.Dratara.Modules.Altatec.CCPatient.Services;

namespace LANNERIX.Dratara.Modules.Altatec.CCPatient
{
    /// <summary>
    /// Model of the patient details dialog: the patient's fields, the country list and the
    /// Save, Close, History and Info commands. It sets itself as the view's Model.
    /// </summary>
    public class CCPatientsDetailsPresentationModel : INotifyPropertyChanged, IDisposable
    {
        public ICCPatientService Service;
        public Dictionary<string, ControlRight> ControlRights;

        public CCPatientsDetailsPresentationModel(ICCPatientsDetailsView view, BusinessEntities.CCPatient model, ICCPatientService service)
        {
            try
            {
                View = view;
                Model = model;
                Service = service;

                Countries = XConfigCountry.GetList;
                ControlRights = Model.GetControls(Settings.Default.ModuleName, "CCPatientsDetailsView");

                SaveCommand = new DelegateCommand<object>(OnSaveExecute, OnSaveCanExecute);
                CloseCommand = new DelegateCommand<object>(OnCloseExecute, null);
                HistoryCommand = new DelegateCommand<object>(OnHistoryExecute, null);
                InfoCommand = new DelegateCommand<object>(OnInfoExecute, null);

                View.Model = this;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, GetType().Name + "." + MethodBase.GetCurrentMethod().Name);
            }
        }

        #region Properties
        public BusinessEntities.CCPatient Model { get; set; }

        public ICCPatientsDetailsView View { get; set; }

        public List<XConfigCountry> Countries { get; set; }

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

        public string Street
        {
            get { return Model.Street; }
            set { if (value != Model.Street) { Model.Street = value; OnPropertyChanged("Street"); } }
        }

        public string City
        {
            get { return Model.City; }
            set { if (value != Model.City) { Model.City = value; OnPropertyChanged("City"); } }
        }

        public int? CountryID
        {
            get { return Model.CountryID; }
            set { if (value != Model.CountryID) { Model.CountryID = value; OnPropertyChanged("CountryID"); } }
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
        /// Without the active right "CCPatientSaveBtn" the dialog only shows the patient.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                ControlRight cr;
                return !(ControlRights != null && ControlRights.TryGetValue("CCPatientSaveBtn", out cr) && cr.IsActive);
            }
        }

        private P2MessageStack myMessageStack = new P2MessageStack();
        public P2MessageStack MessageStack
        {
            get { return myMessageStack; }
            set { myMessageStack = value; OnPropertyChanged("MessageStack"); }
        }

        public DelegateCommand<object> SaveCommand { get; set; }
        public DelegateCommand<object> CloseCommand { get; set; }
        public DelegateCommand<object> HistoryCommand { get; set; }
        public DelegateCommand<object> InfoCommand { get; set; }
        #endregion

        #region Commands
        private void OnSaveExecute(object sourceItem)
        {
            View.UpdateFocusedControl();
            Save();
        }

        private bool OnSaveCanExecute(object sourceItem)
        {
            return !IsReadOnly;
        }

        /// <summary>
        /// Closing the window asks to save unsaved changes (view's Window_Closing).
        /// </summary>
        private void OnCloseExecute(object sourceItem)
        {
            View.Close();
        }

        private void OnHistoryExecute(object sourceItem)
        {
            Model.GetObjectHistory("CCPatient", "CCPatient", Model.PatientID);
        }

        private void OnInfoExecute(object sourceItem)
        {
            Model.GetObjectInfo();
        }
        #endregion

        /// <summary>
        /// Saves the patient; true when nothing red came back and the patient is no longer
        /// modified. The status strip shows the messages.
        /// </summary>
        public bool Save()
        {
            MessageStack.Clear();
            Model.InsertAndUpdate(MessageStack, true);
            OnPropertyChanged("MessageStack");
            OnPropertyChanged("StatusName");
            return MessageStack.StatusMessage.MessageStatus != P2ValidationStatus.Red && !Model.Modified;
        }

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region IDisposable Members
        public void Dispose()
        {
            View = null;
            Model = null;
            Service = null;
        }
        #endregion
    }
}
