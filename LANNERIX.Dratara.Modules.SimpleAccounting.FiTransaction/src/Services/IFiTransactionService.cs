using System.Collections.Generic;
using System.Collections.ObjectModel;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.Services
{
    /// <summary>
    /// Interface for the services used by the FiTransaction Module to retrieve information for the FiTransactions.
    /// </summary> 
    public interface IFiTransactionService
    {
        /// <summary>
        /// Retrieves all FiTransactions from the datasource.
        /// </summary>
        /// <returns></returns>
        ObservableCollection<FiTransactionHeader> RetrieveFiTransactions();

        /// <summary>
        /// Retrieves all FiTransactions that within the Query parameters.
        /// </summary>
        ObservableCollection<FiTransactionHeader> RetrieveFiTransactions(FiTransactionQuery templateFiTransactionQuery);

        /// <summary>
        /// Returns the single header of the entry that contains the given transaction item ID.
        /// </summary>
        FiTransactionHeader RetrieveFiTransactionForTransactionItemId(int fiTransactionItemId);

        /// <summary>
        /// Retrieves all FiFiscalYears with the given statusses.
        /// </summary>
        /// <returns>FiFiscalYears</returns>
        List<FiFiscalYear> RetrieveFiFiscalYears(List<int> statusses);
        /// <summary>
        /// Takes a template account as its filter, the same pattern as the query-based
        /// RetrieveFiTransactions.
        /// </summary>
        List<FiAccount.BusinessEntities.FiAccount> RetrieveFiAccounts(FiAccount.BusinessEntities.FiAccount templateAccount);
        /// <summary>
        /// Returns one header with its items as an ADO.NET DataSet, not as entity objects.
        /// </summary>
        System.Data.DataSet RetrieveFiTransactionWithItemsAsDataSet(int fiTransactionHeaderID);
        
    }
}
