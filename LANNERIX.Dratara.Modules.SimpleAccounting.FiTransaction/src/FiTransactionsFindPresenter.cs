using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.Services;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using FiFiscalYear = LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities.FiFiscalYear;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
    /// <summary>
    /// Presenter of the find panel: its properties wrap the query (Model); Find raises
    /// FiTransactionFind with it, Add raises FiTransactionAdd with a new transaction.
    /// </summary>
    public class FiTransactionsFindPresenter : IFiTransactionsFindPresenter, INotifyPropertyChanged
    {
        public event EventHandler<DataEventArgs<FiTransactionQuery>> FiTransactionFind = delegate { };
        public event EventHandler<DataEventArgs<FiTransactionHeader>> FiTransactionAdd = delegate { };
        public event PropertyChangedEventHandler PropertyChanged;

        public FiTransactionsFindPresenter(IFiTransactionsFindView view, IFiTransactionService service)
        {
            Model = new FiTransactionQuery();
            FindCommand = new DelegateCommand<object>(OnFindExecute, o => true);
            ClearCommand = new DelegateCommand<object>(OnClearExecute, o => true);
            AddCommand = new DelegateCommand<object>(OnAddExecute, o => true);
            try
            {
                FiscalYears = service.RetrieveFiFiscalYears(null);
                Statuses = WorkflowStatus.GetStatusListForObject("FiTransactionHeader");
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
            View = view;
            View.Presenter = this;
        }

        public IFiTransactionsFindView View { get; set; }
        public FiTransactionQuery Model { get; set; }

        public List<FiFiscalYear> FiscalYears { get; set; }
        public List<WorkflowStatus> Statuses { get; set; }

        public DelegateCommand<object> FindCommand { get; set; }
        public DelegateCommand<object> ClearCommand { get; set; }
        public DelegateCommand<object> AddCommand { get; set; }

        #region Criteria

        public int? FiBookingID
        {
            get { return Model.FiBookingID; }
            set { Model.FiBookingID = value; OnPropertyChanged("FiBookingID"); }
        }

        public string DocumentNo
        {
            get { return Model.DocumentNo; }
            set { Model.DocumentNo = value; OnPropertyChanged("DocumentNo"); }
        }

        public int FiscalYearID
        {
            get { return Model.FiscalYearID; }
            set { Model.FiscalYearID = value; OnPropertyChanged("FiscalYearID"); }
        }

        public string BookingDescription
        {
            get { return Model.BookingDescription; }
            set { Model.BookingDescription = value; OnPropertyChanged("BookingDescription"); }
        }

        public DateTime? BookingDateStart
        {
            get { return Model.BookingDateStart; }
            set { Model.BookingDateStart = value; OnPropertyChanged("BookingDateStart"); }
        }

        public DateTime? BookingDateEnd
        {
            get { return Model.BookingDateEnd; }
            set { Model.BookingDateEnd = value; OnPropertyChanged("BookingDateEnd"); }
        }

        public int? AccountID
        {
            get { return Model.AccountID; }
            set { Model.AccountID = value; OnPropertyChanged("AccountID"); }
        }

        public decimal? TotalAmountStart
        {
            get { return Model.TotalAmountStart; }
            set { Model.TotalAmountStart = value; OnPropertyChanged("TotalAmountStart"); }
        }

        public decimal? TotalAmountEnd
        {
            get { return Model.TotalAmountEnd; }
            set { Model.TotalAmountEnd = value; OnPropertyChanged("TotalAmountEnd"); }
        }

        public int StatusID
        {
            get { return Model.StatusID; }
            set { Model.StatusID = value; OnPropertyChanged("StatusID"); }
        }

        #endregion

        private void OnFindExecute(object source)
        {
            try
            {
                View.UpdateFocusedControl();
                FiTransactionFind(this, new DataEventArgs<FiTransactionQuery>(Model));
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        private void OnClearExecute(object source)
        {
            Model.Clear();
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// A new transaction in the fiscal year chosen in the panel, if any.
        /// </summary>
        private void OnAddExecute(object source)
        {
            var header = new FiTransactionHeader();
            if (Model.FiscalYearID != -1)
                header.FiscalYearID = Model.FiscalYearID;
            FiTransactionAdd(this, new DataEventArgs<FiTransactionHeader>(header));
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
