using System;
using System.Collections.ObjectModel;
using System.Reflection;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.Services;
using Microsoft.Practices.Prism.Events;
using FiFiscalYear = LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities.FiFiscalYear;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
    /// <summary>
    /// Holds the transactions found (Model) for the list view and passes its events on.
    /// </summary>
    public class FiTransactionsListPresenter : IFiTransactionsListPresenter
    {
        private readonly IFiTransactionService service;

        public event EventHandler<DataEventArgs<FiTransactionHeader>> FiTransactionSelected = delegate { };
        public event EventHandler<DataEventArgs<FiTransactionHeader>> FiTransactionOpened = delegate { };

        public FiTransactionsListPresenter(IFiTransactionsListView view, IFiTransactionService service)
        {
            this.service = service;
            View = view;
            Model = new ObservableCollection<FiTransactionHeader>();
            try
            {
                // The grid's fiscal year column shows names from this list.
                View.FiscalYears = new ObservableCollection<FiFiscalYear>(service.RetrieveFiFiscalYears(null));
                View.Model = this;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
            View.FiTransactionSelected += (sender, e) => FiTransactionSelected(sender, e);
            View.FiTransactionOpened += (sender, e) => FiTransactionOpened(sender, e);
        }

        public IFiTransactionsListView View { get; set; }

        public ObservableCollection<FiTransactionHeader> Model { get; set; }

        public void FindFiTransaction(FiTransactionQuery query)
        {
            try
            {
                Model = service.RetrieveFiTransactions(query);
                View.Model = this;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }
    }
}
