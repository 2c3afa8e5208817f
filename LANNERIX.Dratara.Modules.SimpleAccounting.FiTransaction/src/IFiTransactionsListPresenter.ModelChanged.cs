/*
 * Declares the list presenter's event for model changes, which passes a
 * FiTransactionsListPresentationModel to subscribers through GenericEventArgs.
 */
#region Using Directives

using System;
using LANNERIX.Dratara.Framework.Infrastructure;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;

#endregion

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
    public interface IFiTransactionsListPresenter
    {
        event EventHandler<GenericEventArgs<FiTransactionsListPresentationModel>> ModelChanged;
    }
}
