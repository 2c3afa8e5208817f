/*
 * Declares the contract for a modal WPF account details dialog, bound to a presentation model,
 * that can warn, ask to save, close, and refresh its tree.
 */
using System;
using System.Windows;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount
{
    public interface IFiAccountsDetailsView
    {
        FiAccountsDetailsPresentationModel Model { get; set; }

        /// <summary>
        /// This has the same signature as Window.ShowDialog, so a WPF window can satisfy it
        /// directly.
        /// </summary>
        Nullable<bool> ShowDialog();
        FlowDirection FlowDirection { get; set; }

        void UpdateFocusedControl();
        Boolean YellowStatusWarning(string MessageText, string CaptionText);
        bool AskSave();
        void Close();
        void RefreshTreeView();
        void RefreshSelectedItem();
    }
}
