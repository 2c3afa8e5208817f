using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using static LANNERIX.Dratara.Framework.Security.User;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.Events;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.Properties;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque
{
    /// <summary>
    /// Presenter of the cheque find panel: the panel edits Model's criteria; Find publishes Model,
    /// Clear puts fresh criteria in its place, Add publishes a new cheque.
    /// </summary>
    public class FiChequesFindPresenter : IFiChequesFindPresenter, INotifyPropertyChanged
    {
        private IEventAggregator _eventAggregator;
        private FiChequeQuery _model;

        public Dictionary<string, ControlRight> ControlRights;

        public FiChequesFindPresenter(IFiChequesFindView view, IEventAggregator eventAggregator)
        {
            try
            {
                View = view;
                _eventAggregator = eventAggregator;
                Model = new FiChequeQuery();

                Currencies = Currency.GetList;
                FiscalYears = FiscalYear.GetList;
                var cheque = new BusinessEntities.FiCheque();
                WorkflowStatusses = WorkflowStatus.GetStatusListForObject(cheque.EntityName);

                FindCommand = new DelegateCommand<object>(OnFindExecute, o => true);
                ClearCommand = new DelegateCommand<object>(OnClearExecute, o => true);
                AddCommand = new DelegateCommand<object>(OnAddExecute, OnAddCanExecute);

                ControlRights = cheque.GetControls(Settings.Default.ModuleName, "FiChequesFindView");
                View.Presenter = this;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        #region Properties
        public IFiChequesFindView View { get; set; }

        public FiChequeQuery Model
        {
            get { return _model; }
            set
            {
                _model = value;
                OnPropertyChanged("Model");
            }
        }

        public List<Currency> Currencies { get; set; }

        public List<FiscalYear> FiscalYears { get; set; }

        public List<WorkflowStatus> WorkflowStatusses { get; set; }

        public DelegateCommand<object> FindCommand { get; set; }

        public DelegateCommand<object> ClearCommand { get; set; }

        public DelegateCommand<object> AddCommand { get; set; }
        #endregion

        #region Commands
        private void OnFindExecute(object presenter)
        {
            try
            {
                View.UpdateFocusedControl();
                _eventAggregator.GetEvent<FindFiChequeEvent>().Publish(Model);
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        private void OnClearExecute(object presenter)
        {
            Model = new FiChequeQuery();
        }

        private void OnAddExecute(object presenter)
        {
            try
            {
                _eventAggregator.GetEvent<AddFiChequeEvent>().Publish(new BusinessEntities.FiCheque());
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Enabled only while the user has an active "FiChequeAddBtn" right.
        /// </summary>
        private bool OnAddCanExecute(object presenter)
        {
            ControlRight cr;
            return ControlRights != null && ControlRights.TryGetValue("FiChequeAddBtn", out cr) && cr.IsActive;
        }
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
