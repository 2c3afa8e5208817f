#region Using Directives

using System.Windows;
using LANNERIX.Dratara.Framework.Infrastructure;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;

#endregion

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
    /// <summary>
    /// Declare members for the FiTransactions view.
    /// </summary>
    public interface IFiTransactionsView
    {
        #region Methods

        /// <summary>
        /// Sets the transaction list view.
        /// </summary>
        /// <param name="FiTransactionsListView">Transaction list view to set.</param>
        void SetHeader(IFiTransactionsListView FiTransactionsListView);

        #endregion
    }
}
