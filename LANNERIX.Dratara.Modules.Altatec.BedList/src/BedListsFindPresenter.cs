/*
 * Backs a bed-list search view. Its filter properties read and write straight through to a BedList
 * model and raise PropertyChanged when a value changes. Find publishes that model through the
 * event aggregator, Add publishes a new empty BedList, and Clear resets every filter. Add is
 * enabled only when the control-rights table marks "BedListAddBtn" active. The constructor builds
 * the model, workflow statuses, commands and rights before handing itself to the view. The
 * constructor and the Add and Clear handlers log exceptions instead of rethrowing them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using static LANNERIX.Dratara.Framework.Security.User;
using LANNERIX.Dratara.Modules.Altatec.BedList.BusinessEntities;
using LANNERIX.Dratara.Modules.Altatec.BedList.Events;
using LANNERIX.Dratara.Modules.Altatec.BedList.Properties;
using LANNERIX.Dratara.Modules.Altatec.BedList.Services;

namespace LANNERIX.Dratara.Modules.Altatec.BedList
{
    class BedListsFindPresenter : IBedListsFindPresenter, INotifyPropertyChanged
    {
        public IBedListService Service;
        /// <summary>
        /// Rights for the controls of "BedListsFindView", keyed by control name;
        /// OnBedListAddCanExecute looks up "BedListAddBtn" here.
        /// </summary>
        public Dictionary<string, ControlRight> ControlRights;
        public P2MessageStack MessageStack = new P2MessageStack();

        private readonly IEventAggregator _eventAggregator;

        #region Constructor

        public BedListsFindPresenter(IBedListsFindView view, IBedListService service,
                                         IEventAggregator eventAggregator)
        {
            // Any failure is logged and swallowed, which leaves the presenter partly built; for
            // example, if GetControls throws, ControlRights stays null and View.Presenter is never
            // set.
            try
            {
                this.View = view;
                // Model must exist before the next steps, which read its EntityName and call
                // GetControls on it.
                this.Model = new BusinessEntities.BedList();
                this.Service = service;
                this._eventAggregator = eventAggregator;
                this.WorkflowStatusses = WorkflowStatus.GetStatusListForObject(Model.EntityName);
                this.BedListAddCommand = new DelegateCommand<object>(this.OnBedListAddExecute, this.OnBedListAddCanExecute);
                this.BedListFindCommand = new DelegateCommand<object>(this.OnBedListFindExecute, this.OnBedListFindCanExecute);
                this.BedListClrCommand = new DelegateCommand<object>(this.OnBedListClrExecute, this.OnBedListClrCanExecute);
                this.ControlRights = this.Model.GetControls(Settings.Default.ModuleName, "BedListsFindView");
                // Assigned last, so without an exception the view receives a presenter whose
                // commands and rights are already in place.
                this.View.Presenter = this;
            }
            catch (Exception exception)
            {
                P2ExceptionHandler.LogException(exception,
                                                String.Format("{0}.{1}", this.GetType().Name,
                                                              MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion
        #region Properties
        public string Room
        {
            get
            {
                return this.Model.Room;
            }
            set
            {
                // The event is raised only on a real change, so setting the same Room again sends
                // nothing; the other filter setters follow the same rule.
                if (this.Model.Room != value)
                {
                    this.Model.Room = value;
                    this.OnPropertyChanged("Room");
                }
            }
        }
        public string Status
        {
            get
            {
                return this.Model.Status;
            }
            set
            {
                if (this.Model.Status != value)
                {
                    this.Model.Status = value;
                    this.OnPropertyChanged("Status");
                }
            }
        }
        public string Category
        {
            get
            {
                return this.Model.Category;
            }
            set
            {
                if (this.Model.Category != value)
                {
                    this.Model.Category = value;
                    this.OnPropertyChanged("Category");
                }
            }
        }
        /// <summary>
        /// Nullable, yet Clear resets it to -1 rather than to null.
        /// </summary>
        public int? AccountNr
        {
            get
            {
                return this.Model.AccountNr;
            }
            set
            {
                if (this.Model.AccountNr != value)
                {
                    this.Model.AccountNr = value;
                    this.OnPropertyChanged("AccountNr");
                }
            }
        }
        public bool Companion
        {
            get
            {
                return this.Model.Companion;
            }
            set
            {
                if (this.Model.Companion != value)
                {
                    this.Model.Companion = value;
                    this.OnPropertyChanged("Companion");
                }
            }
        }
        public int StatusID
        {
            get
            {
                return this.Model.StatusID;
            }
            set
            {
                if (this.Model.StatusID != value)
                {
                    this.Model.StatusID = value;
                    this.OnPropertyChanged("StatusID");
                }
            }
        }
        /// <summary>
        /// Loaded once in the constructor; its setter raises no PropertyChanged, so bindings are
        /// not told when the list is replaced.
        /// </summary>
        private List<WorkflowStatus> _workflowStatusses;
        public List<WorkflowStatus> WorkflowStatusses
        {
            get
            {
                return _workflowStatusses;
            }
            set
            {
                _workflowStatusses = value;
            }
        }
        #endregion
        #region Command handlers
        private DelegateCommand<object> _bedListAddCommand;
        public DelegateCommand<object> BedListAddCommand
        {
            get
            {
                return this._bedListAddCommand;
            }
            set
            {
                this._bedListAddCommand = value;
            }
        }
        private DelegateCommand<object> _bedListClrCommand;
        public DelegateCommand<object> BedListClrCommand
        {
            get
            {
                return this._bedListClrCommand;
            }
            set
            {
                this._bedListClrCommand = value;
            }
        }
        private DelegateCommand<object> _bedListFindCommand;
        public DelegateCommand<object> BedListFindCommand
        {
            get
            {
                return this._bedListFindCommand;
            }
            set
            {
                this._bedListFindCommand = value;
            }
        }
        /// <summary>
        /// Publishes a new, empty BedList through AddBedListEvent, independent of the current
        /// search criteria; the parameter is not read.
        /// </summary>
        private void OnBedListAddExecute(object sourceAccount)
        {
            try
            {
                var o = new BusinessEntities.BedList();
                var bedListAddEvent = _eventAggregator.GetEvent<AddBedListEvent>();
                bedListAddEvent.Publish(o);
            }
            catch (Exception exception)
            {
                P2ExceptionHandler.LogException(exception,
                                                String.Format("{0}.{1}", GetType().Name,
                                                              MethodBase.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// Gives true only if ControlRights holds "BedListAddBtn" and that right is active. A
        /// missing key gives false, and an exception, such as a null ControlRights, is logged and
        /// also gives false.
        /// </summary>
        private bool OnBedListAddCanExecute(object sourceAccount)
        {
            try
            {
                ControlRight controlRight;
                if (this.ControlRights.TryGetValue("BedListAddBtn", out controlRight))
                    return controlRight.IsActive;
                else
                    return false;
            }
            catch (Exception exception)
            {
                P2ExceptionHandler.LogException(exception,
                                                String.Format("{0}.{1}", GetType().Name,
                                                              MethodBase.GetCurrentMethod().Name));
                return false;
            }
        }
        /// <summary>
        /// Asks the view to update its focused control first, then publishes this.Model, whose
        /// fields hold the current filter values. This handler has no try/catch, so exceptions
        /// reach the caller.
        /// </summary>
        private void OnBedListFindExecute(object sourceAccount)
        {
            View.UpdateFocusedControl();
            var bedListFindEvent = _eventAggregator.GetEvent<FindBedListEvent>();
            bedListFindEvent.Publish(this.Model);
        }
        /// <summary>
        /// Find and Clear are always enabled, regardless of ControlRights.
        /// </summary>
        private bool OnBedListFindCanExecute(object sourceAccount)
        {
            return true;
        }
        /// <summary>
        /// Resets each filter through its property, so every change raises PropertyChanged, while
        /// fields already at the reset value raise nothing. Text filters become empty, the numeric
        /// ones -1, and Companion false.
        /// </summary>
        private void OnBedListClrExecute(object sourceAccount)
        {
            try
            {
                View.UpdateFocusedControl();
                this.Room = "";
                this.Status = "";
                this.Category = "";
                this.AccountNr = -1;
                this.Companion = false;
                this.StatusID = -1;
            }
            catch (Exception exception)
            {
                P2ExceptionHandler.LogException(exception,
                                                String.Format("{0}.{1}", GetType().Name,
                                                              MethodBase.GetCurrentMethod().Name));
            }
        }
        private bool OnBedListClrCanExecute(object sourceAccount)
        {
            return true;
        }

        #endregion
        #region IBedListsFindPresenter Members

        /// <summary>
        /// Set in the constructor, which also gives the view this presenter through its Presenter
        /// property.
        /// </summary>
        public IBedListsFindView View
        {
            get;
            set;
        }
        /// <summary>
        /// The entity the filter properties wrap; replacing it raises no PropertyChanged.
        /// </summary>
        public BusinessEntities.BedList Model
        {
            get;
            set;
        }
        #endregion

        #region INotifyPropertyChanged Implementation

        private PropertyChangedEventHandler propertyChanged;
        /// <summary>
        /// Add and remove update the delegate with a compare-and-swap loop instead of a lock. For
        /// example, a thread reads handler A while another thread swaps in A+B. CompareExchange
        /// then returns A+B, which differs from A, so the loop retries from A+B and keeps both
        /// handlers.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler = propertyChanged;
                PropertyChangedEventHandler assumed;
                do
                {
                    assumed = handler;
                    handler = Interlocked.CompareExchange(ref propertyChanged, assumed + value, assumed);
                } while ((object)handler != (object)assumed);
            }
            remove
            {
                PropertyChangedEventHandler handler = propertyChanged;
                PropertyChangedEventHandler assumed;
                do
                {
                    assumed = handler;
                    handler = Interlocked.CompareExchange(ref propertyChanged, assumed - value, assumed);
                } while ((object)handler != (object)assumed);
            }
        }
        /// <summary>
        /// Copies the delegate to a local first, so a handler removed on another thread after the
        /// null check cannot turn the call into a null invocation.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            var propertyChanged = this.propertyChanged;
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
