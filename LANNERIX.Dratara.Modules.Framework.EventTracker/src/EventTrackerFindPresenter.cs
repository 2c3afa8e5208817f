using System;
using System.Collections.Generic;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Framework.Helper;
using static LANNERIX.Dratara.Framework.Security.User;
using LANNERIX.Dratara.Modules.Framework.EventTracker.Properties;
using LANNERIX.Dratara.Modules.Framework.EventTracker.Events;

namespace LANNERIX.Dratara.Modules.Framework.EventTracker
{
    /// <summary>
    /// Holds the search filter in Model, which the panel edits through the properties below. Find
    /// publishes that same Model object.
    /// </summary>
    public class EventTrackerFindPresenter : IEventTrackerFindPresenter, System.ComponentModel.INotifyPropertyChanged
    {
        public P2MessageStack MessageStack = new P2MessageStack();
        public Dictionary<string, ControlRight> ControlRights;

        private IEventAggregator _eventAggregator;

        public EventTrackerFindPresenter(IEventTrackerFindView view, IEventAggregator eventAggregator)
        {
            try
            {
                View = view;
                Model = new BusinessEntities.EventTracker();
                this._eventAggregator = eventAggregator;

                FindCommand = new DelegateCommand<object>(this.OnFindExecute, this.OnCanExecute);
                ClearCommand = new DelegateCommand<object>(this.OnClearExecute, this.OnCanExecute);
                AddCommand = new DelegateCommand<object>(this.OnAddExecute, this.OnCanExecute);

                ControlRights = Model.GetControls(Settings.Default.ModuleName, "EventTrackerFindView");
                // Set last, so the view receives a presenter whose model and commands already exist.
                View.Presenter = this;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        #region Properties
        public IEventTrackerFindView View { get; set; }

        public BusinessEntities.EventTracker Model { get; set; }

        public List<string> MachineNames { get; set; }

        public List<string> Severities { get; set; }

        public string MachineName
        {
            get { return Model.MachineName; }
            set { if (Model.MachineName != value) { Model.MachineName = value; OnPropertyChanged("MachineName"); } }
        }

        public string Severity
        {
            get { return Model.Severity; }
            set { if (Model.Severity != value) { Model.Severity = value; OnPropertyChanged("Severity"); } }
        }

        public int? Priority
        {
            get { return Model.Priority; }
            set { if (Model.Priority != value) { Model.Priority = value; OnPropertyChanged("Priority"); } }
        }

        public string Message
        {
            get { return Model.Message; }
            set { if (Model.Message != value) { Model.Message = value; OnPropertyChanged("Message"); } }
        }

        public DateTime? LogDateStart
        {
            get { return Model.LogDateStart; }
            set { if (Model.LogDateStart != value) { Model.LogDateStart = value; OnPropertyChanged("LogDateStart"); } }
        }

        public DateTime? LogDateEnd
        {
            get { return Model.LogDateEnd; }
            set { if (Model.LogDateEnd != value) { Model.LogDateEnd = value; OnPropertyChanged("LogDateEnd"); } }
        }

        public DelegateCommand<object> FindCommand { get; set; }
        public DelegateCommand<object> ClearCommand { get; set; }
        public DelegateCommand<object> AddCommand { get; set; }
        #endregion

        #region Commands
        private void OnFindExecute(object source)
        {
            // Pushes the value of the box in focus into Model before it is published.
            this.View.UpdateFocusedControl();

            FindEventTrackerEvent findEvent = this._eventAggregator.GetEvent<FindEventTrackerEvent>();
            findEvent.Publish(this.Model);
        }

        private void OnClearExecute(object source)
        {
            try
            {
                this.MachineName = "";
                this.Severity = "";
                this.Priority = null;
                this.Message = "";
                this.LogDateStart = null;
                this.LogDateEnd = null;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        private void OnAddExecute(object source)
        {
            try
            {
                AddEventTrackerEvent addEvent = this._eventAggregator.GetEvent<AddEventTrackerEvent>();
                addEvent.Publish(new BusinessEntities.EventTracker());
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        private bool OnCanExecute(object source)
        {
            return true;
        }
        #endregion

        #region INotifyPropertyChanged Members
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
