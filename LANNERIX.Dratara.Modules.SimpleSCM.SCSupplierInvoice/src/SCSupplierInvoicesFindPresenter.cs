/*
 * Presenter for a supplier-invoice search view. It keeps the search criteria in a
 * SCSupplierInvoiceQuery that the view binds to through pass-through properties, and offers three
 * commands: Find, Add and Clear. Find publishes the query object through the Prism event
 * aggregator, and Add publishes a new SCSupplierInvoiceHeader filled from the criteria. Clear
 * resets the criteria in place. The commands read the Model, the lookup lists and ControlRights
 * that the constructor sets up, so the constructor must finish before any command runs.
 */
using System;
using System.Collections.Generic;


using System.ComponentModel;

using static LANNERIX.Dratara.Framework.Security.User;

using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.Services;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.Events;

using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.ViewModel;
using Microsoft.Practices.Prism.Commands;

using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Workflows;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice
{
    internal class SCSupplierInvoicesFindPresenter : ISCSupplierInvoicesFindPresenter, INotifyPropertyChanged
    {
        public ISCSupplierInvoiceService Service;
        
        //Message- & Errorhandling
        public LANNERIX.Dratara.Framework.Helper.P2MessageStack MessageStack = new LANNERIX.Dratara.Framework.Helper.P2MessageStack();        
        
        private IEventAggregator _eventAggregator;

        public SCSupplierInvoicesFindPresenter(ISCSupplierInvoicesFindView view, 
                                ISCSupplierInvoiceService service, 
                                IEventAggregator eventAggregator)
        {
            // Failures here are only logged, so a throwing step leaves every later assignment
            // undone; for example, ControlRights stays null if GetControls throws.
            try
            {
                View = view;
                // Model must exist before any binding property is used, because every one of them
                // dereferences it.
                Model = new SCSupplierInvoiceQuery();
                Service = service;

                _eventAggregator = eventAggregator;

                // Both lookup lists are loaded once here and never reloaded by this presenter.
                FiscalYears = BusinessEntities.FiFiscalYear.GetList;
                WorkflowStatusses = WorkflowStatus.GetStatusListForObject("SCSupplierInvoiceHeader");

                SCSupplierInvoiceAddCommand = new DelegateCommand<object>(OnSCSupplierInvoiceAddExecute, OnSCSupplierInvoiceAddCanExecute);
                SCSupplierInvoiceFindCommand = new DelegateCommand<object>(OnSCSupplierInvoiceFindExecute, OnSCSupplierInvoiceFindCanExecute);
                SCSupplierInvoiceClrCommand = new DelegateCommand<object>(OnSCSupplierInvoiceClrExecute, OnSCSupplierInvoiceClrCanExecute);

                // Each default is the first entry of its list, or -1 when the list is empty; for
                // example, with no workflow statuses StatusID starts as -1.
                if (WorkflowStatusses.Count > 0) Model.StatusID = WorkflowStatusses[0].StatusID; else Model.StatusID = -1;
                if (FiscalYears.Count > 0) Model.FiscalYearID = FiscalYears[0].FiscalYearID; else Model.FiscalYearID = -1;

                // The result is a dictionary keyed by control name for this module and view; the
                // Add command looks up its button by name in it.
                ControlRights = Model.GetControls(SCSupplierInvoice.Properties.Settings.Default.ModuleName, "SCSupplierInvoicesFindView");

                // The view receives the presenter only after the model, the lists and the commands
                // exist.
                View.Presenter = this;
            }
            catch (Exception ex)
            {
                LANNERIX.Dratara.Framework.Helper.P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}",
                        GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        #region "Binding-Properties for View"

        /// <summary>
        /// Each binding property reads and writes straight through to Model and raises
        /// PropertyChanged only when the value actually changes, so writing the same value again,
        /// as Clear may do, notifies nothing.
        /// </summary>
        public string SupplierInvoiceNo
        {
            get { return Model.SupplierInvoiceNo; }
            set
            {
                if (Model.SupplierInvoiceNo != value)
                {
                    Model.SupplierInvoiceNo = value;
                    OnPropertyChanged("SupplierInvoiceNo");
                }
            }
        }

        public string DocumentNo
        {
            get { return Model.DocumentNo; }
            set
            {
                if (Model.DocumentNo != value)
                {
                    Model.DocumentNo = value;
                    OnPropertyChanged("DocumentNo");
                }
            }
        }

        public int FiscalYearID
        {
            get { return Model.FiscalYearID; }
            set
            {
                if (Model.FiscalYearID != value)
                {
                    Model.FiscalYearID = value;
                    OnPropertyChanged("FiscalYearID");
                }
            }
        }

        /// <summary>
        /// The receipt dates are nullable, and Clear writes null to both.
        /// </summary>
        public DateTime? SupplierReceiptDateStart
        {
            get { return Model.SupplierReceiptDateStart; }
            set
            {
                if (Model.SupplierReceiptDateStart != value)
                {
                    Model.SupplierReceiptDateStart = value;
                    OnPropertyChanged("SupplierReceiptDateStart");
                }
            }
        }

        public DateTime? SupplierReceiptDateEnd
        {
            get { return Model.SupplierReceiptDateEnd; }
            set
            {
                if (Model.SupplierReceiptDateEnd != value)
                {
                    Model.SupplierReceiptDateEnd = value;
                    OnPropertyChanged("SupplierReceiptDateEnd");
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
        /// The list setters raise no change notification, so a view bound to them sees a replaced
        /// list only if it rereads the property.
        /// </summary>
        private List<FiFiscalYear> FinscalYearList;
        public List<FiFiscalYear> FiscalYears
        {
            get { return FinscalYearList; }
            set { FinscalYearList = value; }
        }

        private List<WorkflowStatus> WorkflowStatusList;
        public List<WorkflowStatus> WorkflowStatusses
        {
            get { return WorkflowStatusList; }
            set { WorkflowStatusList = value; }
        }

        private DelegateCommand<object> _SCSupplierInvoiceAddCommand;
        public DelegateCommand<object> SCSupplierInvoiceAddCommand { get { return _SCSupplierInvoiceAddCommand; } set { _SCSupplierInvoiceAddCommand = value; } }

        private DelegateCommand<object> _SCSupplierInvoiceClrCommand;
        public DelegateCommand<object> SCSupplierInvoiceClrCommand { get { return _SCSupplierInvoiceClrCommand; } set { _SCSupplierInvoiceClrCommand = value; } }

        private DelegateCommand<object> _SCSupplierInvoiceFindCommand;
        public DelegateCommand<object> SCSupplierInvoiceFindCommand { get { return _SCSupplierInvoiceFindCommand; } set { _SCSupplierInvoiceFindCommand = value; } }

        #endregion

        #region "Command Delegates"

        private void OnSCSupplierInvoiceAddExecute(object sourceAccount)
        {
            try
            {
                var p = new SCSupplierInvoiceHeader();

                // The add is blocked only when Model.FiscalYear is set and its StatusID differs
                // from 173102; a null FiscalYear lets the add go ahead.
                if (Model.FiscalYear != null && Model.FiscalYear.StatusID != 173102)
                {
                    View.DisplayError(P2Translator.GetResource("TMsg_FiscalYearStatusError"), P2Translator.GetResource("TMsg_ErrorCaption"));
                    return;
                }
                
                //Convert Query-Data into Request-Data
                p.FiscalYearID = FiscalYearID;                        
                p.SupplierInvoiceNo = SupplierInvoiceNo;

                AddSCSupplierInvoiceEvent addEvent = _eventAggregator.GetEvent<AddSCSupplierInvoiceEvent>();
                // The presenter does no more than publish; whatever subscribes to
                // AddSCSupplierInvoiceEvent handles the new header.
                addEvent.Publish(p);
            }
            catch (Exception ex)
            {
                LANNERIX.Dratara.Framework.Helper.P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}",
                        GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// The Add command is enabled only if ControlRights has an entry for the Add button and
        /// that entry is active. A missing entry, or any exception such as a null dictionary, gives
        /// false.
        /// </summary>
        private bool OnSCSupplierInvoiceAddCanExecute(object sourceAccount)
        {
            try
            {
                LANNERIX.Dratara.Framework.Security.User.ControlRight fieldItem;
                if (ControlRights.TryGetValue("SCSupplierInvoiceAddBtn", out fieldItem))
                    return fieldItem.IsActive;

                return false;
            }
            catch (Exception ex)
            {
                LANNERIX.Dratara.Framework.Helper.P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}",
                        GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                return false;
            }            
        }

        private void OnSCSupplierInvoiceFindExecute(object sourceAccount)
        {
            // This runs before publishing, so whatever it writes to the bound properties is
            // already in Model when subscribers receive it.
            View.UpdateFocusedControl();
            FindSCSupplierInvoiceEvent findEvent = _eventAggregator.GetEvent<FindSCSupplierInvoiceEvent>();
            // The live Model instance is published, so subscribers receive the same object the
            // view keeps editing. Unlike the other handlers, this one has no try/catch, so
            // exceptions propagate to the caller.
            findEvent.Publish(Model);
        }

        private bool OnSCSupplierInvoiceFindCanExecute(object sourceAccount)
        {
            // Find is always enabled, whatever the control rights say.
            return true;
        }

        private void OnSCSupplierInvoiceClrExecute(object sourceAccount)
        {
            try
            {
                // Clearing goes through the binding properties rather than Model, so the view gets
                // a change notification for each field that actually changes.
                SupplierInvoiceNo = "";
                DocumentNo = "";
                // When no fiscal years exist, this falls back to 0, unlike the constructor's -1.
                if (FiscalYears.Count > 0) FiscalYearID = FiscalYears[0].FiscalYearID; else FiscalYearID = 0;

                SupplierReceiptDateStart = null;
                SupplierReceiptDateEnd = null;
                // The status is reset to -1 regardless of the workflow status list, whereas the
                // constructor picks the first status.
                StatusID = -1;
            }
            catch (Exception ex)
            {
                LANNERIX.Dratara.Framework.Helper.P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}",
                        GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        private bool OnSCSupplierInvoiceClrCanExecute(object sourceAccount)
        {
            return true;
        }

        private ISCSupplierInvoicesFindView _view;
        public ISCSupplierInvoicesFindView View
        {
            get { return _view; }
            set { _view = value; }
        }

        private SCSupplierInvoiceQuery _model;
        public SCSupplierInvoiceQuery Model
        {
            get { return _model; }
            set { _model = value; }
        }

        public Dictionary<string, ControlRight> ControlRights;

        #endregion

        #region "Property-Changed Event"

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local first, so a listener unsubscribing between the null
            // check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
