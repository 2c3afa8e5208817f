/*
 * Drives an organisation search form. It keeps one CROrganisation as the search filter, exposes
 * its fields as bindable properties that raise PropertyChanged only when a value really changes,
 * and offers Add, Find and Clear commands. Find asks the view to update its focused control and
 * then publishes the filter model through the event aggregator. Add publishes a new empty
 * organisation instead. Clear resets every filter field. The constructor must complete for the
 * other members to work: it creates the model, lookup lists, commands and control rights, then
 * attaches itself to the view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Logging;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using static LANNERIX.Dratara.Framework.Security.User;
using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.Events;
using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.Properties;
using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.Services;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation
{
    #region CROrganisationsFindPresenter Methods

    internal class CROrganisationsFindPresenter : ICROrganisationsFindPresenter, INotifyPropertyChanged
    {
        #region Members

        public ICROrganisationService Service;
        public P2MessageStack MessageStack = new P2MessageStack();

        // Control Rights
        public Dictionary<string, ControlRight> ControlRights;

        /// <summary>
        /// Used by the Add and Find handlers to publish events to other parts of the module; this
        /// class subscribes to nothing.
        /// </summary>
        private IEventAggregator _eventAggregator;

        #endregion

        #region Constructor

        public  CROrganisationsFindPresenter(ICROrganisationsFindView view, ICROrganisationService service, IEventAggregator eventAggregator)
        {
            // Any exception here is only logged and the constructor still returns, so members
            // assigned after the failing step stay null. For example, ControlRights would be null,
            // which makes the Add command's CanExecute return false.
            try
            {
                View = view;
                // Model has to exist before the next steps, because the workflow status list is
                // keyed by Model.EntityName and the control rights come from Model.GetControls.
                Model = new BusinessEntities.CROrganisation();

                _eventAggregator = eventAggregator;

                Service = service;

                WorkflowStatusses = WorkflowStatus.GetStatusListForObject(Model.EntityName);
                Countries = Country.GetList;
                OrganisationTypes = OrganisationType.GetList;

                CROrganisationAddCommand = new DelegateCommand<object>(OnCROrganisationAddExecute, OnCROrganisationAddCanExecute);
                CROrganisationFindCommand = new DelegateCommand<object>(OnCROrganisationFindExecute, OnCROrganisationFindCanExecute);
                CROrganisationClrCommand = new DelegateCommand<object>(OnCROrganisationClrExecute, OnCROrganisationClrCanExecute);
                // The rights are keyed by control name for this module and view;
                // OnCROrganisationAddCanExecute reads the "CROrganisationAddBtn" entry from this
                // dictionary.
                ControlRights = (Model.GetControls(Settings.Default.ModuleName, "CROrganisationsFindView"));
                // Done last, so the view only receives the presenter once its commands and lookup
                // lists are set.
                View.Presenter = this;
            }
            catch (Exception e)
            {
                P2ExceptionHandler.LogException(e, string.Format("{0}.{1}", GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Each filter property reads and writes Model directly, because Find publishes Model
        /// itself. The setter skips equal values, so assigning the current value raises no
        /// PropertyChanged.
        /// </summary>
        public string OrganisationNameEn
        {
            get
            {
                return Model.OrganisationNameEn;
            }

            set
            {
                if (Model.OrganisationNameEn != value)
                {
                    Model.OrganisationNameEn = value;
                    OnPropertyChanged("OrganisationNameEn");
                }
            }
        }

        #region OrganisationNameAr

        public string OrganisationNameAr
        {
            get
            {
                return Model.OrganisationNameAr;
            }

            set
            {
                if (Model.OrganisationNameAr != value)
                {
                    Model.OrganisationNameAr = value;
                    OnPropertyChanged("OrganisationNameAr");
                }
            }
        }

        #endregion

        #region OrganisationNameDe

        public string OrganisationNameDe
        {
            get
            {
                return Model.OrganisationNameDe;
            }

            set
            {
                if (Model.OrganisationNameDe != value)
                {
                    Model.OrganisationNameDe = value;
                    OnPropertyChanged("OrganisationNameDe");
                }
            }
        }

        #endregion

        #region OrganisationTypeID

        /// <summary>
        /// Nullable, so no type can be selected; Clear still sets it to -1 rather than null.
        /// </summary>
        public Int32? OrganisationTypeID
        {
            get
            {
                return Model.OrganisationTypeID;
            }

            set
            {
                if (Model.OrganisationTypeID != value)
                {
                    Model.OrganisationTypeID = value;
                    OnPropertyChanged("OrganisationTypeID");
                }
            }
        }

        #endregion

        #region CountryID

        public Int32? CountryID
        {
            get
            {
                return Model.CountryID;
            }

            set
            {
                if (Model.CountryID != value)
                {
                    Model.CountryID = value;
                    OnPropertyChanged("CountryID");
                }
            }
        }

        #endregion

        #region StatusID

        /// <summary>
        /// Holds the workflow status used as search filter.
        /// </summary>
        public Int32 StatusID
        {
            // Unlike the type and country IDs, this is a non-nullable Int32, so it always holds a
            // value; Clear sets -1.
            get
            {
                return Model.StatusID;
            }
            set
            {
                if (Model.StatusID != value)
                {
                    Model.StatusID = value;
                    OnPropertyChanged("StatusID");
                }
            }
        }

        #endregion

        #region WorkflowStatusses

        private List<WorkflowStatus> _workflowStatusses;
        /// <summary>
        /// Filled once in the constructor from the statuses for the model's entity name and never
        /// refreshed here.
        /// </summary>
        public List<WorkflowStatus> WorkflowStatusses
        {
            get { return _workflowStatusses; }
            set { _workflowStatusses = value; }
        }

        #endregion

        #region CROrganisationAddCommand

        private DelegateCommand<object> _CROrganisationAddCommand;

        public DelegateCommand<object> CROrganisationAddCommand
        {
            get { return _CROrganisationAddCommand; }
            set { _CROrganisationAddCommand = value; }
        }

        #endregion

        #region CROrganisationClrCommand

        private DelegateCommand<object> _CROrganisationClrCommand;
        public DelegateCommand<object> CROrganisationClrCommand
        {
            get { return _CROrganisationClrCommand; }
            set { _CROrganisationClrCommand = value; }
        }

        #endregion

        #region CROrganisationFindCommand

        private DelegateCommand<object> _CROrganisationFindCommand;

        public DelegateCommand<object> CROrganisationFindCommand
        {
            get { return _CROrganisationFindCommand; }
            set { _CROrganisationFindCommand = value; }
        }

        #endregion

        #endregion

        #region Event Handlers

        /// <summary>
        /// The command parameter is ignored. Subscribers get a new blank organisation, not the
        /// current filter model, so search input is not carried into the add flow.
        /// </summary>
        private void OnCROrganisationAddExecute(object sourceAccount)
        {
             try
            {

                var task = new BusinessEntities.CROrganisation();


                AddCROrganisationEvent organisationAddEvent = _eventAggregator.GetEvent<AddCROrganisationEvent>();
                organisationAddEvent.Publish(task);

            }
            catch (Exception e)
            {
                P2ExceptionHandler.LogException(e, string.Format("{0}.{1}", GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Enabled only if a right named "CROrganisationAddBtn" exists and is active. A missing
        /// entry gives false, and so does an exception, such as ControlRights being null after a
        /// failed constructor.
        /// </summary>
        private bool OnCROrganisationAddCanExecute(object sourceAccount)
        {
            try
            {
                ControlRight tempControlRight;
                if (ControlRights.TryGetValue("CROrganisationAddBtn", out tempControlRight) == true)
                {
                    return tempControlRight.IsActive;
                }
                return false;
            }
            catch (Exception e)
            {
                P2ExceptionHandler.LogException(e, string.Format("{0}.{1}", GetType().Name, MethodInfo.GetCurrentMethod().Name));
                return false;
            }
        }

        /// <summary>
        /// Unlike the other handlers this has no try/catch, so an exception from the view or the
        /// event aggregator reaches the caller of the command.
        /// </summary>
        private void OnCROrganisationFindExecute(object sourceAccount)
        {
            // Called before publishing, so that whatever the view does for its focused control
            // takes place before subscribers receive Model.
            View.UpdateFocusedControl();

            FindCROrganisationEvent organisationFindEvent = _eventAggregator.GetEvent<FindCROrganisationEvent>();
            // Subscribers receive the presenter's Model instance holding the current filter field
            // values.
            organisationFindEvent.Publish(Model);
        }

        /// <summary>
        /// Find and Clear are always enabled; only Add depends on control rights.
        /// </summary>
        private bool OnCROrganisationFindCanExecute(object sourceAccount)
        {
            return true;
        }

        private void OnCROrganisationClrExecute(object sourceAccount)
        {
            try
            {
                // Runs first, as Find does, so that the view handles its focused control before
                // the fields are reset.
                View.UpdateFocusedControl();

                // Values go through the properties, not Model directly, so each changed field
                // raises PropertyChanged and bound controls refresh. Fields already holding these
                // values raise nothing.
                OrganisationNameEn = "";
                OrganisationNameAr = "";
                OrganisationNameDe = "";
                OrganisationTypeID = -1;
                // CountryID is reset to -2, while OrganisationTypeID and StatusID use -1; the
                // values are kept as written.
                CountryID = -2;
                StatusID = -1;
            }
            catch (Exception e)
            {
                P2ExceptionHandler.LogException(e, string.Format("{0}.{1}", GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }
        }

        private bool OnCROrganisationClrCanExecute(object sourceAccount)
        {
            return true;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Get the View of this Presenter
        /// </summary>
        public ICROrganisationsFindView View { get; set; }

        /// <summary>
        /// Get the Model for this Presenter
        /// </summary>
        public BusinessEntities.CROrganisation Model { get; set; }

        /// <summary>
        /// Filled in the constructor from Country.GetList as choices for the view; the same holds
        /// for OrganisationTypes below.
        /// </summary>
        public List<Country> Countries { get; set; }

        public List<OrganisationType> OrganisationTypes { get; set; }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChange event for the given property.
        /// </summary>
        /// <param name="propertyName">The property that has a new value.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Copies the delegate into a local first, so that a subscriber removed between the
            // null check and the call cannot cause a null invocation.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
    #endregion
}
