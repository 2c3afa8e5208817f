#region Using Directives

using System;
using LANNERIX.Dratara.Framework.Infrastructure;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;

#endregion

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
    /// <summary>
    /// Interface for the presenter for the FiTransactionItemDetails view.
    /// Declare operations for the FiTransactionItemDetails view to invoke on its presenter.
    /// </summary>
    public interface IFiTransactionItemDetailsPresenter
    {
        #region Public Events

        /// <summary>
        /// Raised every time the model changes on the presenter.
        /// </summary>
        event EventHandler<GenericEventArgs<FiTransactionItemDetailsPresentationModel>> ModelChanged;
        /// <summary>
        /// Kept apart from ModelChanged so subscribers can tell an edit to the line from a swap of
        /// the whole model.
        /// </summary>
        event EventHandler<GenericEventArgs<FiTransactionItemDetailsPresentationModel>> ModelItemChanged;

        #endregion
    }
}
