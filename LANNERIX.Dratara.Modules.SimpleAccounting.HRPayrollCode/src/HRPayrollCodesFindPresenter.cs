using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.Events;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode
{
    /// <summary>
    /// Holds the search template in Model, which the panel edits through the properties below.
    /// Find publishes that Model, Add publishes a blank payroll code.
    /// </summary>
    public class HRPayrollCodesFindPresenter : IHRPayrollCodesFindPresenter, INotifyPropertyChanged
    {
        private IEventAggregator _eventAggregator;

        public HRPayrollCodesFindPresenter(IHRPayrollCodesFindView view, IEventAggregator eventAggregator)
        {
            try
            {
                View = view;
                Model = new BusinessEntities.HRPayrollCode();
                _eventAggregator = eventAggregator;

                HRPayrollCodeFindCommand = new DelegateCommand<object>(OnHRPayrollCodeFindExecute, o => true);
                HRPayrollCodeClrCommand = new DelegateCommand<object>(OnHRPayrollCodeClrExecute, o => true);
                HRPayrollCodeAddCommand = new DelegateCommand<object>(OnHRPayrollCodeAddExecute, o => true);

                WorkflowStatusses = WorkflowStatus.GetStatusListForObject("HRPayrollCode");
                // Set last, so the view receives a presenter whose model and commands exist.
                View.Presenter = this;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        #region Properties
        public IHRPayrollCodesFindView View { get; set; }

        public BusinessEntities.HRPayrollCode Model { get; set; }

        public string PayrollCodeNameEn
        {
            get { return Model.PayrollCodeNameEn; }
            set
            {
                if (Model.PayrollCodeNameEn != value)
                {
                    Model.PayrollCodeNameEn = value;
                    OnPropertyChanged("PayrollCodeNameEn");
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

        public DelegateCommand<object> HRPayrollCodeFindCommand { get; set; }
        public DelegateCommand<object> HRPayrollCodeClrCommand { get; set; }
        public DelegateCommand<object> HRPayrollCodeAddCommand { get; set; }
        #endregion

        #region Commands
        private void OnHRPayrollCodeFindExecute(object source)
        {
            // Pushes text typed without leaving the box into Model before it is published.
            View.UpdateFocusedControl();
            _eventAggregator.GetEvent<FindHRPayrollCodeEvent>().Publish(Model);
        }

        /// <summary>
        /// Resets the name and the status; a status of -1 switches off the status filter.
        /// </summary>
        private void OnHRPayrollCodeClrExecute(object source)
        {
            PayrollCodeNameEn = "";
            StatusID = -1;
        }

        private void OnHRPayrollCodeAddExecute(object source)
        {
            try
            {
                _eventAggregator.GetEvent<AddHRPayrollCodeEvent>().Publish(new BusinessEntities.HRPayrollCode());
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
