#region Using Directives

using System.Windows;
using LANNERIX.Dratara.Framework.Infrastructure;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities;

#endregion

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
    /// <summary>
    /// Declare members for the FiTransactionsFindAccount view.
    /// </summary>
    public interface IFiTransactionsFindAccountView
    {
        #region Properties

        /// <summary>
        /// Gets or sets the presentation model for the view.
        /// </summary>
        FiTransactionFindAccountPresentationModel Model { get; set; }

        /// <summary>
        /// Null when no account is chosen; read only after ShowDialog returns true.
        /// </summary>
        FiAccount.BusinessEntities.FiAccount SelectedItem { get; }

        bool? ShowDialog();

        FlowDirection FlowDirection { get; set; }

        /// <summary>
        /// The flag decides the ShowDialog result and therefore whether SelectedItem is taken.
        /// </summary>
        void Close(bool dialogStatus);

        void UpdateFocusedControl();
        #endregion
    }
}
