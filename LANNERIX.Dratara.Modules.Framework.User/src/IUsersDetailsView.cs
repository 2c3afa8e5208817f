/*
 * Contract for the modal user details dialog, which UsersListPresenter resolves from the
 * container, sets FlowDirection on, and then shows with ShowDialog, a call that blocks until the
 * dialog closes.
 */
using Microsoft.Practices.Prism.Events;
using System.Windows;

namespace LANNERIX.Dratara.Modules.Framework.User
{
    public interface IUsersDetailsView
    {
        UsersDetailsPresentationModel Model { get; set; }

        bool? ShowDialog();

        System.Windows.FlowDirection FlowDirection { get; set; }

        void UpdateFocusedControl();

        bool AskSave();

        void Close();

        bool YellowStatusWarning(string MessageText, string CaptionText);
    }
}
