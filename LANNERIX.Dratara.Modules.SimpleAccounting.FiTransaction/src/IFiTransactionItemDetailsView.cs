#region Using Directives

using System.Windows;
using LANNERIX.Dratara.Framework.Infrastructure;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;

#endregion

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
    /// <summary>
    /// Declare members for the FiTransactionItemDetails view.
    /// A view is passive so that all methods in it can be directed toward the view.
    /// </summary>
    public interface IFiTransactionItemDetailsView
    {
        #region Properties

        /// <summary>
        /// Gets or sets the presentation model for this view.
        /// </summary>
        FiTransactionItemDetailsPresentationModel Model { get; set; }

        bool? ShowDialog();

        FlowDirection FlowDirection { get; set; }

        void UpdateFocusedControl();

        bool YellowStatusWarning(string MessageText, string CaptionText);

        bool AskSave();

        /// <summary>
        /// The flag becomes the result of ShowDialog, so passing false reports the edit as
        /// cancelled.
        /// </summary>
        void Close(bool dialogStatus);

        #endregion
    }
}
