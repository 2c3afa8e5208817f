using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee.Events;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee
{
    /// <summary>
    /// Holds the search template in Model, which the panel edits through the properties below.
    /// Find publishes that Model, Add publishes a blank employee.
    /// </summary>
    public class HREmployeesFindPresenter : IHREmployeesFindPresenter, INotifyPropertyChanged
    {
        private IEventAggregator _eventAggregator;

        public HREmployeesFindPresenter(IHREmployeesFindView view, IEventAggregator eventAggregator)
        {
            try
            {
                View = view;
                Model = new BusinessEntities.HREmployee();
                _eventAggregator = eventAggregator;

                HREmployeeFindCommand = new DelegateCommand<object>(OnHREmployeeFindExecute, o => true);
                HREmployeeClrCommand = new DelegateCommand<object>(OnHREmployeeClrExecute, o => true);
                HREmployeeAddCommand = new DelegateCommand<object>(OnHREmployeeAddExecute, o => true);

                WorkflowStatusses = WorkflowStatus.GetStatusListForObject("HREmployee");
                // Set last, so the view receives a presenter whose model and commands exist.
                View.Presenter = this;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        #region Properties
        public IHREmployeesFindView View { get; set; }

        public BusinessEntities.HREmployee Model { get; set; }

        public string FirstNameEn
        {
            get { return Model.FirstNameEn; }
            set
            {
                if (Model.FirstNameEn != value)
                {
                    Model.FirstNameEn = value;
                    OnPropertyChanged("FirstNameEn");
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

        public List<WorkflowStatus> WorkflowStatusses { get; set; }

        public DelegateCommand<object> HREmployeeFindCommand { get; set; }
        public DelegateCommand<object> HREmployeeClrCommand { get; set; }
        public DelegateCommand<object> HREmployeeAddCommand { get; set; }
        #endregion

        #region Commands
        private void OnHREmployeeFindExecute(object source)
        {
            // Pushes text typed without leaving the box into Model before it is published.
            View.UpdateFocusedControl();
            _eventAggregator.GetEvent<FindHREmployeeEvent>().Publish(Model);
        }

        /// <summary>
        /// Resets the name and the status; a status of -1 switches off the status filter.
        /// </summary>
        private void OnHREmployeeClrExecute(object source)
        {
            FirstNameEn = "";
            StatusID = -1;
        }

        private void OnHREmployeeAddExecute(object source)
        {
            try
            {
                _eventAggregator.GetEvent<AddHREmployeeEvent>().Publish(new BusinessEntities.HREmployee());
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
