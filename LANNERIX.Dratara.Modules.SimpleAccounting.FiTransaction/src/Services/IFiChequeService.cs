using System.Linq;
using System.Collections.ObjectModel;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.Services
{
    /// <summary>
    /// Interface for the services used by the FiTransaction Module to retrieve information for the FiCheques.
    /// </summary>
    public interface IFiChequeService
    {
        /// <summary>
        /// Retrieves all FiCheques from the datasource.
        /// </summary>
        /// <returns></returns>
        ObservableCollection<FiCheque> RetrieveCheques();

        /// <summary>
        /// Finds the cheque tied to one transaction item by that item's ID; the result is a single
        /// cheque, not a collection.
        /// </summary>
        FiCheque RetrieveChequeByTransactionItemID(int fiTransactionItemID);

    }
}
