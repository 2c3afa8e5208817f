using System;

using System.Windows;
using LANNERIX.Dratara.Modules.Framework.UserGroup.Services;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities;

using LANNERIX.Dratara.Framework.Helper.Workflows;

namespace LANNERIX.Dratara.Modules.Framework.UserGroup
{
    /// <summary>
    /// Contract for the user group details dialog.
    /// </summary>
    public interface IUserGroupsDetailsView
    {
        // ** Properties *************************
        UserGroupsDetailsPresentationModel Model { get; set; } 
        /// <summary>
        /// Lets the presenter set text direction for left-to-right or right-to-left cultures.
        /// </summary>
        FlowDirection FlowDirection { get; set; }

       
        // ** Methods ****************************
        bool? ShowDialog();

        /// <summary>
        /// Signal the View to update the DataContext on the control that has focus.
        /// Because the source-property must be updated on Lostfocus, the sourcevalue is not updated when pressing the OK button
        /// </summary>
        void UpdateFocusedControl();
        /// <summary>
        /// Provides a generic yellow-status notification
        /// </summary>
        bool YellowStatusWarning(string MessageText, string CaptionText);
        /// <summary>
        /// Provides a question-dialog to ask if data must be saved
        /// </summary>
        bool AskSave();
        /// <summary>
        /// Het scherm moet sluiten
        /// Niet het gebruik bevestigd altijd het dialoog scherm (X)
        /// </summary>
        void Close();
        /// <summary>
        /// Raised when a special right of the group is opened from the details view.
        /// </summary>
        event EventHandler<DataEventArgs<UserGroupRight>> UserGroupSpecialRightOpened;
    }
}
