using System.Windows;
using LANNERIX.Dratara.Modules.Framework.UserGroup.Services;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities;
namespace LANNERIX.Dratara.Modules.Framework.UserGroup
{
    /// <summary>
    /// Contract for the special right dialog, driven by its presenter through Model.
    /// </summary>
    public interface IUserGroupSpecialRightView
    {
 
        /// <summary>
        /// The view keeps the concrete presenter, not an interface, as its Model.
        /// </summary>
        UserGroupsSpecialRightPresenter Model { get; set; }
        /// <summary>
        /// Toont de view als een dialoog.
        /// </summary>
        bool? ShowDialog();


        /// <summary>
        /// Richting waarin text moet lopen (van links naar rechts of omgekeerd)
        /// </summary>
        FlowDirection FlowDirection { get; set; }
        /// <summary>
        /// Het scherm moet sluiten
        /// Niet het gebruik bevestigd altijd het dialoog scherm (X)
        /// </summary>
        void Close(bool dialogStatus);

        /// <summary>
        /// Signal the View to update the DataContext on the control that has focus.
        /// Because the source-property must be updated on Lostfocus, the sourcevalue is not updated when pressing the OK button
        /// </summary>
        void UpdateFocusedControl();
        
        
    }
}
