using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.Events;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll
{
    /// <summary>
    /// Holds the search criteria in Model, which the panel edits through the properties below.
    /// Find publishes that Model, Add publishes a blank payroll header.
    /// </summary>
    public class HRPayrollsFindPresenter : IHRPayrollsFindPresenter, INotifyPropertyChanged
    {
        private IEventAggregator _eventAggregator;

        public HRPayrollsFindPresenter(IHRPayrollsFindView view, IEventAggregator eventAggregator)
        {
            try
            {
                View = view;
                Model = new HRPayrollQuery();
                _eventAggregator = eventAggregator;

                HRPayrollFindCommand = new DelegateCommand<object>(OnHRPayrollFindExecute, o => true);
                HRPayrollClrCommand = new DelegateCommand<object>(OnHRPayrollClrExecute, o => true);
                HRPayrollAddCommand = new DelegateCommand<object>(OnHRPayrollAddExecute, o => true);

                WorkflowStatusses = WorkflowStatus.GetStatusListForObject("HRPayrollHeader");
                FiscalYears = FiFiscalYear.GetList;
                // Set last, so the view receives a presenter whose model and commands exist.
                View.Presenter = this;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        #region Properties
        public IHRPayrollsFindView View { get; set; }

        public HRPayrollQuery Model { get; set; }

        public List<WorkflowStatus> WorkflowStatusses { get; set; }

        public List<FiFiscalYear> FiscalYears { get; set; }

        public string PaymentNo
        {
            get { return Model.PaymentNo; }
            set { Model.PaymentNo = value; OnPropertyChanged("PaymentNo"); }
        }

        public int FiscalYearID
        {
            get { return Model.FiscalYearID; }
            set { Model.FiscalYearID = value; OnPropertyChanged("FiscalYearID"); }
        }

        public string PaymentDescription
        {
            get { return Model.PaymentDescription; }
            set { Model.PaymentDescription = value; OnPropertyChanged("PaymentDescription"); }
        }

        public DateTime? PaymentDateStart
        {
            get { return Model.PaymentDateStart; }
            set { Model.PaymentDateStart = value; OnPropertyChanged("PaymentDateStart"); }
        }

        public DateTime? PaymentDateEnd
        {
            get { return Model.PaymentDateEnd; }
            set { Model.PaymentDateEnd = value; OnPropertyChanged("PaymentDateEnd"); }
        }

        public int StatusID
        {
            get { return Model.StatusID; }
            set { Model.StatusID = value; OnPropertyChanged("StatusID"); }
        }

        public DelegateCommand<object> HRPayrollFindCommand { get; set; }
        public DelegateCommand<object> HRPayrollClrCommand { get; set; }
        public DelegateCommand<object> HRPayrollAddCommand { get; set; }
        #endregion

        #region Commands
        private void OnHRPayrollFindExecute(object source)
        {
            // Pushes text typed without leaving the box into Model before it is published.
            View.UpdateFocusedControl();
            _eventAggregator.GetEvent<FindHRPayrollEvent>().Publish(Model);
        }

        /// <summary>
        /// Resets every criterion, which switches all filters off.
        /// </summary>
        private void OnHRPayrollClrExecute(object source)
        {
            PaymentNo = string.Empty;
            FiscalYearID = -1;
            PaymentDescription = string.Empty;
            PaymentDateStart = null;
            PaymentDateEnd = null;
            StatusID = -1;
        }

        private void OnHRPayrollAddExecute(object source)
        {
            try
            {
                _eventAggregator.GetEvent<AddHRPayrollEvent>().Publish(new HRPayrollHeader());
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
