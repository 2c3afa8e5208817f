/*
 * Declares the contract for the transaction list view. It raises open and select events for a
 * FiTransactionHeader, holds its presenter through Model, and exposes a settable collection of
 * fiscal years.
 */
using System;
using System.Collections.ObjectModel;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
    public interface IFiTransactionsListView
    {
        /// <summary>
        /// Occurs when a detail of a Transaction is requested.
        /// </summary>
        event EventHandler<DataEventArgs<FiTransactionHeader>> FiTransactionOpened;
        event EventHandler<DataEventArgs<FiTransactionHeader>> FiTransactionSelected;

		FiTransactionsListPresenter Model { get; set; }
		/// <summary>
		/// The fiscal year type comes from the FiAccount module's business entities.
		/// </summary>
		ObservableCollection<SimpleAccounting.FiAccount.BusinessEntities.FiFiscalYear> FiscalYears { get; set; }

    }
}
