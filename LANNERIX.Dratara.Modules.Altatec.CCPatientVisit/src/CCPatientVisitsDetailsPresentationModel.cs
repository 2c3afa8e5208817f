using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using LANNERIX.Dratara.Framework.Helper;
using Microsoft.Practices.Prism.Commands;
using static LANNERIX.Dratara.Framework.Security.User;
using LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.BusinessEntities;
using LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.Properties;
using LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.Services;

namespace LANNERIX.Dratara.Modules.Altatec.CCPatientVisit
{
    /// <summary>
    /// Model of the visit details dialog: the visit's fields, the bed list and the Save and
    /// Close commands. It sets itself as the view's Model.
    /// </summary>
    public class CCPatientVisitsDetailsPresentationModel : INotifyPropertyChanged, IDisposable
    {
        public ICCPatientVisitService Service;
        public Dictionary<string, ControlRight> ControlRights;

        public CCPatientVisitsDetailsPresentationModel(ICCPatientVisitsDetailsView view, BusinessEntities.CCPatientVisit model, ICCPatientVisitService service)
        {
            try
            {
                View = view;
                Model = model;
                Service = service;

                Beds = CCBed.GetList;
                ControlRights = Model.GetControls(Settings.Default.ModuleName, "CCPatientVisitsDetailsView");

                SaveCommand = new DelegateCommand<object>(OnSaveExecute, OnSaveCanExecute);
                CloseCommand = new DelegateCommand<object>(OnCloseExecute, null);

                View.Model = this;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, GetType().Name + "." + MethodBase.GetCurrentMethod().Name);
            }
        }

        #region Properties
        public BusinessEntities.CCPatientVisit Model { get; set; }

        public ICCPatientVisitsDetailsView View { get; set; }

        public List<CCBed> Beds { get; set; }

        public int PatientID
        {
            get { return Model.PatientID; }
            set { if (value != Model.PatientID) { Model.PatientID = value; OnPropertyChanged("PatientID"); } }
        }

        public int? BedID
        {
            get { return Model.BedID; }
            set { if (value != Model.BedID) { Model.BedID = value; OnPropertyChanged("BedID"); } }
        }

        public int? VisitCategoryID
        {
            get { return Model.VisitCategoryID; }
            set { if (value != Model.VisitCategoryID) { Model.VisitCategoryID = value; OnPropertyChanged("VisitCategoryID"); } }
        }

        public int? Contractor
        {
            get { return Model.Contractor; }
            set { if (value != Model.Contractor) { Model.Contractor = value; OnPropertyChanged("Contractor"); } }
        }

        public DateTime? OpeningTime
        {
            get { return Model.OpeningTime; }
            set { if (value != Model.OpeningTime) { Model.OpeningTime = value; OnPropertyChanged("OpeningTime"); } }
        }

        public DateTime? ClosingTime
        {
            get { return Model.ClosingTime; }
            set { if (value != Model.ClosingTime) { Model.ClosingTime = value; OnPropertyChanged("ClosingTime"); } }
        }

        public string LeavingStatus
        {
            get { return Model.LeavingStatus; }
            set { if (value != Model.LeavingStatus) { Model.LeavingStatus = value; OnPropertyChanged("LeavingStatus"); } }
        }

        public string Diagnosis
        {
            get { return Model.Diagnosis; }
            set { if (value != Model.Diagnosis) { Model.Diagnosis = value; OnPropertyChanged("Diagnosis"); } }
        }

        public string TherapyDuration
        {
            get { return Model.TherapyDuration; }
            set { if (value != Model.TherapyDuration) { Model.TherapyDuration = value; OnPropertyChanged("TherapyDuration"); } }
        }

        public string Note
        {
            get { return Model.Note; }
            set { if (value != Model.Note) { Model.Note = value; OnPropertyChanged("Note"); } }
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
        /// Without the active right "CCPatientVisitSaveBtn" the dialog only shows the visit.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                ControlRight cr;
                return !(ControlRights != null && ControlRights.TryGetValue("CCPatientVisitSaveBtn", out cr) && cr.IsActive);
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

        #endregion

        /// <summary>
        /// Saves the visit; true when nothing red came back and the visit is no longer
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
