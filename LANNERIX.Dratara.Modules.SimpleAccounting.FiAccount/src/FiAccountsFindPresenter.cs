/*
 * Presenter for a search form over financial accounts: one FiAccount instance serves as the
 * filter, and its fields are exposed as change-notifying properties that the view binds to. The
 * constructor fills the lookup lists, sets the default fiscal year, loads the user's control
 * rights and only then registers itself with the view. Find publishes the filter object itself,
 * Add publishes a new account carrying only the chosen fiscal year, and Clear resets every filter
 * field. Exceptions in the constructor and in the Find and Clear handlers are logged, not
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using static LANNERIX.Dratara.Framework.Security.User;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Events;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Services;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount
{
    public class FiAccountsFindPresenter : INotifyPropertyChanged, IFiAccountsFindPresenter
    {
        #region Fields

        
        private IEventAggregator _eventAggregator;

        public IFiAccountService Service;

        #endregion



        #region Constructors

        public FiAccountsFindPresenter(IFiAccountsFindView view, IFiAccountService service, IEventAggregator eventAggregator)
        {
            try
            {
                // Model must exist before the next line, because the workflow status list is
                // looked up by Model.EntityName.
                View = view; _eventAggregator = eventAggregator; Model = new BusinessEntities.FiAccount(); Service = service;

                AccountTypes = FiAccountType.GetList; FiscalYears = FiFiscalYear.GetList; WorkflowStatusses = WorkflowStatus.GetStatusListForObject(Model.EntityName);

                FiAccountAddCommand = new DelegateCommand<object>(OnFiAccountAddExecute, OnFiAccountAddCanExecute); FiAccountFindCommand = new DelegateCommand<object>(OnFiAccountFindExecute, OnFiAccountFindCanExecute); FiAccountClrCommand = new DelegateCommand<object>(OnFiAccountClrExecute, OnFiAccountClrCanExecute);

                // The first fiscal year in the list becomes the default, or -1 when the list is
                // empty; Chargeable starts as null so neither true nor false is preselected.
                if (FiscalYears.Count > 0) Model.FiAccountFiscalYearID = FiscalYears[0].FiscalYearID; else Model.FiAccountFiscalYearID = -1; Model.Chargeable = null;

                //Initialize controls according to ControlRights

                ControlRights = Model.GetControls(Properties.Settings.Default.ModuleName, "FiAccountsFindView"); //Get ControlRights for the current user from database and store it within the object.

                // Assigned last, after commands and rights exist; if any step above throws, the
                // exception is logged and this assignment is skipped.
                View.Presenter = this;
            }
            catch (Exception exception)
            {
                P2ExceptionHandler.LogException(exception, String.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }

        }


        #endregion




        #region FiAccount Properties

        /// <summary>
        /// Each filter property writes straight through to Model and raises PropertyChanged only
        /// when the value actually differs, so assigning the current value notifies nothing.
        /// </summary>
        public string FiAccountNo
        {
            get { return Model.FiAccountNo; }
            set
            {
                if (Model.FiAccountNo != value)
                {
                    Model.FiAccountNo = value;
                    OnPropertyChanged("FiAccountNo");
                }
            }
        }


        public string FiAccountNameCur
        {
            get { return Model.FiAccountNameCur; }
            set
            {
                if (Model.FiAccountNameCur != value)
                {
                    Model.FiAccountNameCur = value;
                    OnPropertyChanged("FiAccountNameCur");
                }
            }
        }


        public int FiAccountFiscalYearID
        {
            get { return Model.FiAccountFiscalYearID; }
            set
            {
                if (Model.FiAccountFiscalYearID != value)
                {
                    Model.FiAccountFiscalYearID = value;
                    OnPropertyChanged("FiAccountFiscalYearID");
                }
            }
        }


        public int FiAccountTypeID
        {
            get { return Model.FiAccountTypeID; }
            set
            {
                if (Model.FiAccountTypeID != value)
                {
                    Model.FiAccountTypeID = value;
                    OnPropertyChanged("FiAccountTypeID");
                }
            }
        }


        /// <summary>
        /// For the nullable comparison, null against null counts as equal and raises nothing, while
        /// true over null does notify.
        /// </summary>
        public bool? Chargeable
        {
            get { return Model.Chargeable; }
            set
            {
                if (Model.Chargeable != value)
                {
                    Model.Chargeable = value;
                    OnPropertyChanged("Chargeable");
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


        public byte? FiAccountLevel
        {
            get { return Model.FiAccountLevel; }
            set
            {
                if (Model.FiAccountLevel != value)
                {
                    Model.FiAccountLevel = value;
                    OnPropertyChanged("FiAccountLevel");
                }
            }
        }


        public List<FiAccountType> AccountTypes { get; set; }


        public List<FiFiscalYear> FiscalYears { get; set; }


        public List<WorkflowStatus> WorkflowStatusses { get; set; }


        public DelegateCommand<object> FiAccountAddCommand { get; set; }


        public DelegateCommand<object> FiAccountClrCommand { get; set; }


        public DelegateCommand<object> FiAccountFindCommand { get; set; }

        #endregion


        

        #region Authorization

        /// <summary>
        /// Keyed by control name and loaded once in the constructor; the Add command looks up its
        /// own entry here.
        /// </summary>
        public Dictionary<string, ControlRight> ControlRights;

        #endregion

        
        #region FiAccountAddCommand

        /// <summary>
        /// A fresh object is published rather than Model, so subscribers receive none of the other
        /// filter values (number, name, type and so on), only the fiscal year.
        /// </summary>
        private void OnFiAccountAddExecute(object sourceAccount)
        {
            // A new account in the fiscal year chosen in the filter is published.
            var fiAccountAddEvent = _eventAggregator.GetEvent<AddFiAccountEvent>(); fiAccountAddEvent.Publish(new BusinessEntities.FiAccount { FiAccountFiscalYearID = Model.FiAccountFiscalYearID });
        }

        private bool OnFiAccountAddCanExecute(object sourceAccount)
        {
            // Add is enabled only when a "FiAccountAdd" entry exists and is active; a missing
            // entry disables it.
            ControlRight controlrright; if (ControlRights.TryGetValue("FiAccountAdd", out controlrright)) return controlrright.IsActive;
            return false;
        }

        #endregion

        #region FiAccountFindCommand

        private void OnFiAccountFindExecute(object sourceAccount)
        {
            // The view's focused control is updated before publishing; the Model instance itself
            // is sent, so subscribers hold the same object the form keeps editing.
            try { View.UpdateFocusedControl(); var fiAccountFindEvent = _eventAggregator.GetEvent<FindFiAccountEvent>(); fiAccountFindEvent.Publish(Model); }
            catch (Exception exception) { P2ExceptionHandler.LogException(exception, String.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name)); }
        }

        private bool OnFiAccountFindCanExecute(object sourceAccount)
        {
            // Find is always enabled, whatever the filter values are.
            return true;
        }

        #endregion

        #region FiAccountClrCommand

        /// <summary>
        /// Reset goes through the presenter properties rather than Model so each changed field
        /// raises PropertyChanged and the bound controls refresh.
        /// </summary>
        private void OnFiAccountClrExecute(object sourceAccount)
        {
            try
            {
                View.UpdateFocusedControl();
                FiAccountNo = "";
                FiAccountNameCur = "";
                // Same default as the constructor: with fiscal years 5 and 6 listed and 6
                // selected, this sets 5 and notifies; if 5 was already selected, nothing is
                // raised.
                if (FiscalYears.Count > 0) FiAccountFiscalYearID = FiscalYears[0].FiscalYearID; else FiAccountFiscalYearID = -1;
                // -1 is used as the cleared value for the integer IDs, null for the nullable
                // fields and an empty string for the text fields.
                FiAccountTypeID = -1;
                Chargeable = null;
                FiAccountLevel = null;
                StatusID = -1;
            }
            catch (Exception exception)
            {
                P2ExceptionHandler.LogException(exception, String.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }

        }

        private bool OnFiAccountClrCanExecute(object sourceAccount)
        {

            // Clear is always enabled.
            return true;
        }


        #endregion




        public P2MessageStack MessageStack = new P2MessageStack();


        public IFiAccountsFindView View { get; set; } //Reference to view (MVP pattern)


        public BusinessEntities.FiAccount Model { get; set; } //Reference to model (MVP pattern)



        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;



        private void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot cause a null reference.
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null) propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }


        #endregion

    }
}
