using System;
using System.Windows;
using System.Windows.Controls;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
    /// <summary>
    /// Window that edits one cheque; it is shown modally through ShowDialog and bound to Model.
    /// </summary>
    public interface IFiChequeEditDetailsView
    {
        /// <summary>
        /// The PresentationModel associated with this detail view.
        /// </summary>
        FiChequeEditDetailsPresentationModel Model { get; set; }

        /// <summary>
        /// gets the Controls DialogResult via ShowDialo() of the window
        /// </summary>
        Nullable<Boolean> ShowDialog();

        /// <summary>
        /// Gets or sets the layout orientation for the controls on the interface.
        /// </summary>
        FlowDirection FlowDirection { get; set; }

        void UpdateFocusedControl();

        /// <summary>
        /// Returns only true or false, with no cancel value, unlike the nullable result of
        /// ShowDialog.
        /// </summary>
        Boolean AskSave();

        /// <summary>
        /// Closes this window.
        /// </summary>
        void Close();

        Boolean YellowStatusWarning(String MessageText, String CaptionText);

    }
}
