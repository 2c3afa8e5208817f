using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using static LANNERIX.Dratara.Framework.Security.User;
using LANNERIX.Dratara.Modules.Altatec.CCPatient.Events;
using LANNERIX.Dratara.Modules.Altatec.CCPatient.Properties;
using LANNERIX.Dratara.Modules.Altatec.CCPatient.Services;

namespace LANNERIX.Dratara.Modules.Altatec.CCPatient
{
    /// <summary>
    /// Find panel of the patients: the fields edit Model, Find publishes it, Add publishes a new
    /// patient.
    /// </summary>
    public class CCPatientsFindPresenter : ICCPatientsFindPresenter, INotifyPropertyChanged
    {
        public ICCPatientService Service;
        public Dictionary<string, ControlRight> ControlRights;
        private IEventAggregator _eventAggregator;

        public CCPatientsFindPresenter(ICCPatientsFindView view, ICCPatientService service, IEventAggregator eventAggregator)
        {
            try
            {
                View = view;
                Model = new BusinessEntities.CCPatient();
                Service = service;
                _eventAggregator = eventAggregator;

                WorkflowStatusses = WorkflowStatus.GetStatusListForObject(Model.EntityName);

                CCPatientFindCommand = new DelegateCommand<object>(OnCCPatientFindExecute, OnCCPatientFindCanExecute);
                CCPatientClrCommand = new DelegateCommand<object>(OnCCPatientClrExecute, OnCCPatientClrCanExecute);
                CCPatientAddCommand = new DelegateCommand<object>(OnCCPatientAddExecute, OnCCPatientAddCanExecute);

                ControlRights = Model.GetControls(Settings.Default.ModuleName, "CCPatientsFindView");
                // Set last, so the view gets a presenter with its commands in place.
                View.Presenter = this;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        #region Properties
        public ICCPatientsFindView View { get; set; }

        public BusinessEntities.CCPatient Model { get; set; }

        public string FirstNameEn
        {
            get { return Model.FirstNameEn; }
            set { if (Model.FirstNameEn != value) { Model.FirstNameEn = value; OnPropertyChanged("FirstNameEn"); } }
        }

        public string Street
        {
            get { return Model.Street; }
            set { if (Model.Street != value) { Model.Street = value; OnPropertyChanged("Street"); } }
        }

        public string City
        {
            get { return Model.City; }
            set { if (Model.City != value) { Model.City = value; OnPropertyChanged("City"); } }
        }

        /// <summary>
        /// -1 finds any status.
        /// </summary>
        public int StatusID
        {
            get { return Model.StatusID; }
            set { if (Model.StatusID != value) { Model.StatusID = value; OnPropertyChanged("StatusID"); } }
        }

        public List<WorkflowStatus> WorkflowStatusses { get; set; }

        public DelegateCommand<object> CCPatientFindCommand { get; set; }
        public DelegateCommand<object> CCPatientClrCommand { get; set; }
        public DelegateCommand<object> CCPatientAddCommand { get; set; }
        #endregion

        #region Commands
        private void OnCCPatientFindExecute(object sourceAccount)
        {
            View.UpdateFocusedControl();
            _eventAggregator.GetEvent<FindCCPatientEvent>().Publish(Model);
        }

        private bool OnCCPatientFindCanExecute(object sourceAccount)
        {
            return true;
        }

        private void OnCCPatientClrExecute(object sourceAccount)
        {
            try
            {
                View.UpdateFocusedControl();
                FirstNameEn = "";
                Street = "";
                City = "";
                StatusID = -1;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        private bool OnCCPatientClrCanExecute(object sourceAccount)
        {
            return true;
        }

        private void OnCCPatientAddExecute(object sourceAccount)
        {
            try
            {
                _eventAggregator.GetEvent<AddCCPatientEvent>().Publish(new BusinessEntities.CCPatient());
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Add needs the active right "CCPatientAddBtn".
        /// </summary>
        private bool OnCCPatientAddCanExecute(object sourceAccount)
        {
            ControlRight right;
            return ControlRights != null && ControlRights.TryGetValue("CCPatientAddBtn", out right) && right.IsActive;
        }
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
