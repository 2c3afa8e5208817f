using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Documents;
using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Modularity;

using Microsoft.Practices.Prism.Logging;
using Microsoft.Practices.Prism.Regions;
using Unity;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;


using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.Services;

using HRPayrollCode = LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode;


namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll
{
    /// <summary>
    /// Model for the dialog that filters payroll codes and returns the chosen one. PayrollCodeID
    /// stays -1 until a code is selected, so -1 tells the caller nothing was picked.
    /// </summary>
    public class HRPayrollFindHRPayrollCodePresentationModel : INotifyPropertyChanged
    {
        public List<HRPayrollCode.BusinessEntities.HRPayrollCode> AvailablePayrollCodes;
        public IEnumerable<HRPayrollCode.BusinessEntities.HRPayrollCode> FilteredPayrollCodes;

        private string _hrPayrollCodeNameOrNo = "";
        private int _payrollCodeID = -1;

        public IHRPayrollService Service;

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public HRPayrollFindHRPayrollCodePresentationModel(
            IHRPayrollFindPayrollCodeView view, IHRPayrollService service,
            List<HRPayrollCode.BusinessEntities.HRPayrollCode> hrPayrollCodes,
            IUnityContainer container, IRegionManager regionManager)
        {
            // AvailablePayrollCodes and FilteredPayrollCodes both start as the very list passed in.
            // Refresh clears and refills that same instance, so the caller's list changes too.
            AvailablePayrollCodes = hrPayrollCodes;

            FilteredPayrollCodes = hrPayrollCodes;

            View = view;

            Service = service;

            // Construct ICommand   
            HRPayrollCodeFindCommand = new DelegateCommand<object>(OnHRPayrollCodeFindExecute, OnHRPayrollCodeFindCanExecute);
            HRPayrollCodeSelectCommand = new DelegateCommand<object>(OnHRPayrollCodeSelectExecute, OnHRPayrollCodeSelectCanExecute);
            HRPayrollCodeCloseCommand = new DelegateCommand<object>(OnHRPayrollCodeCloseExecute, OnHRPayrollCodeCloseCanExecute);
            HRPayrollCodeRefreshCommand = new DelegateCommand<object>(OnHRPayrollCodeRefreshExecute, OnHRPayrollCodeRefreshCanExecute);
          

            // This is assigned last, after the commands exist, so the view finds them when it
            // takes the model.
            View.Model = this;
        }

        public string HRPayrollCodeNameOrNo
        {
            get { return _hrPayrollCodeNameOrNo; }
            set
            {
                if (_hrPayrollCodeNameOrNo != value)
                {
                    _hrPayrollCodeNameOrNo = value;
                    OnPropertyChanged("PayrollCodeNo");
                }
            }
        }
        public int PayrollCodeID
        {
            get { return _payrollCodeID; }
            set
            {
                if (_payrollCodeID != value)
                {
                    _payrollCodeID = value;
                    OnPropertyChanged("PayrollCodeID");
                }
            }
        }
     
        #region Commands
        public DelegateCommand<object> HRPayrollCodeSelectCommand { get; set; }
        public DelegateCommand<object> HRPayrollCodeCloseCommand { get; set; }
        public DelegateCommand<object> HRPayrollCodeFindCommand { get; set; }
        public DelegateCommand<object> HRPayrollCodeRefreshCommand { get; set; }
        #endregion

        public IHRPayrollFindPayrollCodeView View { get; set; }

        public HRPayrollCode.BusinessEntities.HRPayrollCode Model { get; set; }

        private void OnHRPayrollCodeSelectExecute(object sourceAccount)
        {
            // With no row selected, the command does nothing and the dialog stays open.
            if (View.SelectedItem != null)
            {
                             
                // This is set before closing so the ID is in place when the dialog reports
                // success.
                PayrollCodeID = View.SelectedItem.PayrollCodeID;
                
                View.Close(true);
            }
        }

        private bool OnHRPayrollCodeSelectCanExecute(object sourceHREmployee)
        {
            return true;
        }

        private void OnHRPayrollCodeFindExecute(object sourceAccount)
        {
            try
            {
                View.UpdateFocusedControl();

                // Matches a case-insensitive substring on number or name. A null name only fails
                // the name test, and an empty search text matches every code. The query is
                // deferred, so it runs whenever the view enumerates FilteredPayrollCodes, against the
                // list as it is then.
                FilteredPayrollCodes = AvailablePayrollCodes.Where(a => a.PayrollCodeNo.ToLower().Contains(HRPayrollCodeNameOrNo.ToLower()) || (a.PayrollCodeNameCur == null ? false : a.PayrollCodeNameCur.ToLower().Contains(HRPayrollCodeNameOrNo.ToLower())));
                
                // FilteredPayrollCodes raises no change notification, so the model is handed to the
                // view again to show the new result.
                View.Model = this;
            }
            catch (Exception ex)
            {
                // Errors are only logged, and FilteredPayrollCodes keeps its previous value.
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        private bool OnHRPayrollCodeFindCanExecute(object sourceAccount)
        {
            return true;
        }

        private void OnHRPayrollCodeCloseExecute(object sourceAccount)
        {
            View.Close(false);
        }

        private bool OnHRPayrollCodeCloseCanExecute(object sourceAccount)
        {
            return true;
        }

        private void OnHRPayrollCodeRefreshExecute(object sourceAccount)
        {
            try
            {
                HRPayrollCode.BusinessEntities.HRPayrollCode model = new HRPayrollCode.BusinessEntities.HRPayrollCode();
                
                // The list is cleared and refilled in place rather than replaced, which keeps the
                // shared instance. If the service call throws, the list is left empty and the
                // error is logged.
                AvailablePayrollCodes.Clear();
                // Only codes with StatusID 5002 are kept.
                AvailablePayrollCodes.AddRange(Service.RetrieveHRPayrollCodes(model).Where(a => a.StatusID == 5002).ToList<HRPayrollCode.BusinessEntities.HRPayrollCode>());
                FilteredPayrollCodes = AvailablePayrollCodes;

                View.Model = this;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        private bool OnHRPayrollCodeRefreshCanExecute(object sourceHRPayrollCode)
        {
            return true;
        }

        
    }
}
