/*
 * Presenter behind the search form. It wraps the UserID, EntityFieldName and StatusID of its
 * HistoryTracker Model as properties that raise change notification for the bound view. The Find
 * command publishes that Model through FindHistoryTrackerEvent, and the list presenter turns it
 * into a query. The Clear command resets the two text criteria. The constructor builds the
 * commands and control rights before handing itself to the view.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Framework.Helper;
using static LANNERIX.Dratara.Framework.Security.User;
using LANNERIX.Dratara.Modules.Framework.HistoryTracker.Services;
using LANNERIX.Dratara.Modules.Framework.HistoryTracker.BusinessEntities;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using LANNERIX.Dratara.Modules.Framework.HistoryTracker.Properties;
using LANNERIX.Dratara.Modules.Framework.HistoryTracker.Events;

namespace LANNERIX.Dratara.Modules.Framework.HistoryTracker
{
    internal class HistoryTrackerFindPresenter : IHistoryTrackerFindPresenter, System.ComponentModel.INotifyPropertyChanged
    {
        // Properties
        public P2MessageStack MessageStack = new P2MessageStack();
        public IHistoryTrackerService Service;
        /// <summary>
        /// Filled once in the constructor from Model.GetControls, using the module name from
        /// settings and the "HistoryTrackerFindView" key, and not refreshed after that.
        /// </summary>
        public Dictionary<string, ControlRight> ControlRights;

        private IEventAggregator _eventAggregator;

        public HistoryTrackerFindPresenter(IHistoryTrackerFindView view, IHistoryTrackerService service, IEventAggregator eventAggregator)
        {
            try
            {
                View = view;
                Model = new BusinessEntities.HistoryTracker();

                this.Service = service;
                this._eventAggregator = eventAggregator;

                // The commands are created before View.Presenter is assigned, so the view never
                // receives a presenter whose commands are null.
                HistoryTrackerFindCommand = new DelegateCommand<object>(this.OnHistoryTrackerFindExecute, this.OnHistoryTrackerFindCanExecute);
                HistoryTrackerClrCommand = new DelegateCommand<object>(this.OnHistoryTrackerClrExecute, this.OnHistoryTrackerClrCanExecute);

                ControlRights = Model.GetControls(Settings.Default.ModuleName, "HistoryTrackerFindView");
                View.Presenter = this;
            }
            catch (Exception ex)
            {
                // The exception is only logged and the object is still constructed, so any member
                // assigned after the failing step, such as the commands, ControlRights or
                // View.Presenter, stays unset.
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        #region Properties
        public string UserID
        {
            get { return this.Model.UserID; }
            set
            {
                // Assigning an unchanged value neither writes the model nor raises
                // PropertyChanged.
                if (this.Model.UserID != value)
                {
                    this.Model.UserID = value;
                    this.OnPropertyChanged("UserID");
                }
            }
        }

        public string EntityFieldName
        {
            get { return this.Model.EntityFieldName; }
            set
            {
                if (this.Model.EntityFieldName != value)
                {
                    this.Model.EntityFieldName = value;
                    this.OnPropertyChanged("EntityFieldName");
                }
            }
        }

        public int StatusID
        {
            get { return this.Model.StatusID; }
            set
            {
                if (this.Model.StatusID != value)
                {
                    this.Model.StatusID = value;
                    this.OnPropertyChanged("StatusID");
                }
            }
        }

        private List<WorkflowStatus> _WorkflowStatusses;

        /// <summary>
        /// This property raises no change notification, so bindings don't see a new list assigned
        /// after the view has bound to it.
        /// </summary>
        public List<WorkflowStatus> WorkflowStatusses
        {
            get { return _WorkflowStatusses; }
            set { _WorkflowStatusses = value; }
        }

        
        // Commands
        private DelegateCommand<object> _HistoryTrackerClrCommand;

        public DelegateCommand<object> HistoryTrackerClrCommand
        {
            get { return _HistoryTrackerClrCommand; }
            set { _HistoryTrackerClrCommand = value; }
        }

        private DelegateCommand<object> _HistoryTrackerFindCommand;

        public DelegateCommand<object> HistoryTrackerFindCommand
        {
            get { return _HistoryTrackerFindCommand; }
            set { _HistoryTrackerFindCommand = value; }
        }
        #endregion

        #region Commands
        /// <summary>
        /// Publishes a new, empty HistoryTracker through AddHistoryTrackerEvent, and any failure is
        /// logged and swallowed.
        /// </summary>
        private void OnHistoryTrackerAddExecute(object sourceAccount)
        {
            try
            {
                BusinessEntities.HistoryTracker historyTracker = new BusinessEntities.HistoryTracker();

                AddHistoryTrackerEvent addHistoryTrackerEvent = this._eventAggregator.GetEvent<AddHistoryTrackerEvent>();
                addHistoryTrackerEvent.Publish(historyTracker);
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        private void OnHistoryTrackerFindExecute(object sourceAccount)
        {
            this.View.UpdateFocusedControl();

            // The presenter's own Model instance is published, not a copy. Prism's default
            // subscription runs the list presenter's handler during Publish, and this method has
            // no try/catch, so its exceptions reach the command caller.
            FindHistoryTrackerEvent findHistoryTrackerEvent = this._eventAggregator.GetEvent<FindHistoryTrackerEvent>();
            findHistoryTrackerEvent.Publish(this.Model);
        }

        /// <summary>
        /// This always returns true, so Find is never disabled.
        /// </summary>
        private bool OnHistoryTrackerFindCanExecute(object sourceAccount)
        {
            return true;
        }

        /// <summary>
        /// Resetting through the properties rather than the model raises PropertyChanged, so the
        /// view's fields clear. StatusID keeps its value.
        /// </summary>
        private void OnHistoryTrackerClrExecute(object sourceAccount)
        {
            try
            {
                this.UserID = "";
                this.EntityFieldName = "";
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        private bool OnHistoryTrackerClrCanExecute(object sourceAccount)
        {
            return true;
        }
        #endregion

        #region Interface Implementation
        public IHistoryTrackerFindView View { get; set; }

        #endregion

        #region Properties
        /// <summary>
        /// Replacing Model raises no PropertyChanged for the wrapped properties, so bound fields
        /// keep their old values until each one changes again.
        /// </summary>
        public BusinessEntities.HistoryTracker Model { get; set; }
        #endregion

        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers the event is null and the call does nothing.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
