/*
 * Declares the contract for the list presenter. Callers pass a FiTransactionQuery to
 * FindFiTransaction, and the presenter reports headers through two events with the same names and
 * types as those on IFiTransactionsListView.
 */
using System;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.Services;
using BusinessEntities = LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
    public interface IFiTransactionsListPresenter
    {
        /// <summary> 
        /// Gets the presenter's associated view
        /// </summary>
        IFiTransactionsListView View { get; set; }

        /// <summary>
        /// Occurs when a find Transaction was requested
        /// </summary>
        void FindFiTransaction(FiTransactionQuery fiTransaction);

        /// <summary>
        /// Both events carry a FiTransactionHeader in DataEventArgs, so subscribers can tell
        /// selecting from opening only by which event fired.
        /// </summary>
        event EventHandler<DataEventArgs<FiTransactionHeader>> FiTransactionSelected;
        event EventHandler<DataEventArgs<FiTransactionHeader>> FiTransactionOpened;

    }
}
