/*
 * Gives the transaction list its own presentation-model type for the list view. It inherits
 * everything from FiTransactionList and adds no members.
 */
#region Using Directives

using LANNERIX.Dratara.Framework.Infrastructure;
using LANNERIX.Dratara.Framework.Helper.UnitOfWork;
using LANNERIX.Dratara.Framework.Infrastructure.UnitOfWork;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;

#endregion

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
    public class FiTransactionsListPresentationModel : FiTransactionList
    {
    }
}
