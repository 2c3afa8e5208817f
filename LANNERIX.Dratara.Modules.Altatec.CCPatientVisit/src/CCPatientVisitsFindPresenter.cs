using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using static LANNERIX.Dratara.Framework.Security.User;
using LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.Events;
using LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.Properties;
using LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.Services;

namespace LANNERIX.Dratara.Modules.Altatec.CCPatientVisit
{
    /// <summary>
    /// Find panel of the visits: the fields edit Model, Find publishes it, Add publishes a new
    /// visit.
    /// </summary>
    public class CCPatientVisitsFindPresenter : ICCPatientVisitsFindPresenter, INotifyPropertyChanged
    {
        public ICCPatientVisitService Service;
        public Dictionary<string, ControlRight> ControlRights;
        private IEventAggregator _eventAggregator;

        public CCPatientVisitsFindPresenter(ICCPatientVisitsFindView view, ICCPatientVisitService service, IEventAggregator eventAggregator)
        {
            try
            {
                View = view;
                Model = new BusinessEntities.CCPatientVisit();
                Service = service;
                _eventAggregator = eventAggregator;

                WorkflowStatusses = WorkflowStatus.GetStatusListForObject(Model.EntityName);

                CCPatientVisitFindCommand = new DelegateCommand<object>(OnCCPatientVisitFindExecute, OnCCPatientVisitFindCanExecute);
                CCPatientVisitClrCommand = new DelegateCommand<object>(OnCCPatientVisitClrExecute, OnCCPatientVisitClrCanExecute);
                CCPatientVisitAddCommand = new DelegateCommand<object>(OnCCPatientVisitAddExecute, OnCCPatientVisitAddCanExecute);

                ControlRights = Model.GetControls(Settings.Default.ModuleName, "CCPatientVisitsFindView");
                // Set last, so the view gets a presenter with its commands in place.
                View.Presenter = this;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        #region Properties
        public ICCPatientVisitsFindView View { get; set; }

        public BusinessEntities.CCPatientVisit Model { get; set; }

        public string LeavingStatus
        {
            get { return Model.LeavingStatus; }
            set { if (Model.LeavingStatus != value) { Model.LeavingStatus = value; OnPropertyChanged("LeavingStatus"); } }
        }

        /// <summary>
        /// Null (or -1) finds any category; the same holds for Contractor.
        /// </summary>
        public int? VisitCategoryID
        {
            get { return Model.VisitCategoryID; }
            set { if (Model.VisitCategoryID != value) { Model.VisitCategoryID = value; OnPropertyChanged("VisitCategoryID"); } }
        }

        public int? Contractor
        {
            get { return Model.Contractor; }
            set { if (Model.Contractor != value) { Model.Contractor = value; OnPropertyChanged("Contractor"); } }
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

        public DelegateCommand<object> CCPatientVisitFindCommand { get; set; }
        public DelegateCommand<object> CCPatientVisitClrCommand { get; set; }
        public DelegateCommand<object> CCPatientVisitAddCommand { get; set; }
        #endregion

        #region Commands
        private void OnCCPatientVisitFindExecute(object sourceAccount)
        {
            View.UpdateFocusedControl();
            _eventAggregator.GetEvent<FindCCPatientVisitEvent>().Publish(Model);
        }

        private bool OnCCPatientVisitFindCanExecute(object sourceAccount)
        {
            return true;
        }

        private void OnCCPatientVisitClrExecute(object sourceAccount)
        {
            try
            {
                View.UpdateFocusedControl();
                LeavingStatus = "";
                VisitCategoryID = null;
                Contractor = null;
                StatusID = -1;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        private bool OnCCPatientVisitClrCanExecute(object sourceAccount)
        {
            return true;
        }

        private void OnCCPatientVisitAddExecute(object sourceAccount)
        {
            try
            {
                _eventAggregator.GetEvent<AddCCPatientVisitEvent>().Publish(new BusinessEntities.CCPatientVisit());
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Add needs the active right "CCPatientVisitAddBtn".
        /// </summary>
        private bool OnCCPatientVisitAddCanExecute(object sourceAccount)
        {
            ControlRight right;
            return ControlRights != null && ControlRights.TryGetValue("CCPatientVisitAddBtn", out right) && right.IsActive;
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
