/*
 * Backs a search form for correspondence records. The view binds to pass-through properties that
 * write straight into one filter entity held in Model and raise change notifications. Three
 * commands drive the form. Find publishes that same Model instance through the event aggregator so
 * another component can run the search, and Add publishes a fresh empty entity for creating a
 * record. Clear resets part of the filter through the properties so the view refreshes. Add is
 * enabled only by the control rights loaded at construction, while Find and Clear are always
 * enabled.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using static LANNERIX.Dratara.Framework.Security.User;
using LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.Events;
using LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.Properties;
using LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.Services;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;

#endregion

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence
{
    internal class CRCorrespondencesFindPresenter : ICRCorrespondencesFindPresenter, INotifyPropertyChanged {
        
        #region Constructers

        /// <summary>
        /// Model is created before anything that reads it, since the status list uses its
        /// EntityName and the rights come from its GetControls. The view is linked to this
        /// presenter only as the last step. Any exception is logged and swallowed, so the presenter
        /// can still exist with later members left null.
        /// </summary>
        public CRCorrespondencesFindPresenter(ICRCorrespondencesFindView view, ICRCorrespondenceService service, IEventAggregator eventAggregator)
        {
            try
            {
                View = view;
                Model = new LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.BusinessEntities.CRCorrespondence();
                Service = service;
                _eventAggregator = eventAggregator;

                WorkflowStatusses = LANNERIX.Dratara.Framework.Helper.Workflows.WorkflowStatus.GetStatusListForObject(Model.EntityName);
                CRCorrespondenceAddCommand =new DelegateCommand<object>(OnCRCorrespondenceAddExecute, OnCRCorrespondenceAddCanExecute);
                CRCorrespondenceFindCommand = new DelegateCommand<object>(OnCRCorrespondenceFindExecute, OnCRCorrespondenceFindCanExecute);
                CRCorrespondenceClrCommand = new DelegateCommand<object>(OnCRCorrespondenceClrExecute, OnCRCorrespondenceClrCanExecute);
                ControlRights = Model.GetControls(Settings.Default.ModuleName, "CRCorrespondencesFindView");
                View.Presenter = this;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, GetType().Name + "." + MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion

        #region Public Interface

        public P2MessageStack MessageStack = new P2MessageStack();
        public ICRCorrespondenceService Service;
        public Dictionary<string, ControlRight> ControlRights;

        #region Properties

        /// <summary>
        /// Each filter property reads and writes the matching Model field directly. It raises
        /// PropertyChanged only when the value actually changes, so assigning the same value twice
        /// notifies once.
        /// </summary>
        public string DocumentName
        {
            get { return Model.DocumentName; }
            set
            {
                if (Model.DocumentName != value)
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
                if (Model.DocumentType != value)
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
                if (Model.Subject != value)
                {
                    Model.Subject = value;
                    OnPropertyChanged("Subject");
                }
            }
        }

        public int StatusID
        {
            get { return Model.StatusID; }
            set
            {
                if (Model.StatusID != value)
                {
                    Model.StatusID = value;
                    OnPropertyChanged("StatusID");
                }
            }
        }

        /// <summary>
        /// Filled once in the constructor with the workflow statuses for the Model's entity name,
        /// and not reloaded afterwards.
        /// </summary>
        private List<WorkflowStatus> _WorkflowStatusses;
        public List<WorkflowStatus> WorkflowStatusses
        {
            get { return _WorkflowStatusses; }
            set { _WorkflowStatusses = value; }
        }

        #endregion



        private DelegateCommand<object> _CRCorrespondenceAddCommand;
        public DelegateCommand<object> CRCorrespondenceAddCommand
        {
            get { return _CRCorrespondenceAddCommand; }
            set { _CRCorrespondenceAddCommand = value; }
        }

        /// <summary>
        /// The command argument is ignored. Subscribers receive a new, empty entity rather than the
        /// current filter, so values typed into the search fields do not carry over.
        /// </summary>
        private void OnCRCorrespondenceAddExecute(object SourceAccount)
        {
            try
            {
                BusinessEntities.CRCorrespondence CRCorrespondence = new BusinessEntities.CRCorrespondence();
                AddCRCorrespondenceEvent addCRCorrespondenceEvent = _eventAggregator.GetEvent<AddCRCorrespondenceEvent>();
                addCRCorrespondenceEvent.Publish(CRCorrespondence);
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, GetType().Name + "." + MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Enabled only when the rights map has a "CRCorrespondenceAddBtn" entry and that entry is
        /// active; a missing entry gives false. If ControlRights was never set because the
        /// constructor failed, the lookup throws, the exception is logged, and the command stays
        /// disabled.
        /// </summary>
        private bool OnCRCorrespondenceAddCanExecute(object SourceAccount)
        {
            try
            {
                ControlRight ControlRight;
                if (ControlRights.TryGetValue("CRCorrespondenceAddBtn", out ControlRight))
                    return ControlRight.IsActive;
                return false;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, GetType().Name + "." + MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        private DelegateCommand<object> _CRCorrespondenceFindCommand;
        public DelegateCommand<object> CRCorrespondenceFindCommand
        {
            get { return _CRCorrespondenceFindCommand; }
            set { _CRCorrespondenceFindCommand = value; }
        }

        /// <summary>
        /// The view updates its focused control before the Model is read. The Model instance itself
        /// is then published, not a copy made here, so subscribers see the live filter object.
        /// Exceptions are not caught here and reach the caller.
        /// </summary>
        private void OnCRCorrespondenceFindExecute(object SourceAccount)
        {
            View.UpdateFocusedControl();
            FindCRCorrespondenceEvent findCRCorrespondenceEvent = _eventAggregator.GetEvent<FindCRCorrespondenceEvent>();
            findCRCorrespondenceEvent.Publish(Model);
        }

        private bool OnCRCorrespondenceFindCanExecute(object SourceAccount)
        {
            return true;
        }

        #region CRCorrespondenceClrCommand

        private DelegateCommand<object> _CRCorrespondenceClrCommand;
        public DelegateCommand<object> CRCorrespondenceClrCommand
        {
            get { return _CRCorrespondenceClrCommand; }
            set { _CRCorrespondenceClrCommand = value; }
        }

        /// <summary>
        /// Only DocumentName and StatusID are reset; DocumentType and Subject keep their values.
        /// Assigning through the properties rather than Model makes the view refresh. For example,
        /// DocumentName "abc" becomes "" and raises one PropertyChanged("DocumentName"), while a
        /// name that is already empty raises nothing.
        /// </summary>
        private void OnCRCorrespondenceClrExecute(object SourceAccount)
        {
            try
            {
                View.UpdateFocusedControl();
                DocumentName = "";
                StatusID = -1;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, GetType().Name + "." + MethodBase.GetCurrentMethod().Name);
            }
        }

        private bool OnCRCorrespondenceClrCanExecute(object SourceAccount)
        {
            return true;
        }

        #endregion

        public ICRCorrespondencesFindView View { get; set; }

        public BusinessEntities.CRCorrespondence Model { get; set; }

        private IEventAggregator _eventAggregator;

        #endregion

        #region INotifyPropertyChanged member

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers the event field is null, so this check turns the call into a no-op
        /// instead of throwing.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
