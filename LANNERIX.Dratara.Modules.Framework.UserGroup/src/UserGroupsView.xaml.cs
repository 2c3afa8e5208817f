/*
 * A WPF user control that, beyond loading its XAML, only lets a caller place a list view into
 * HeaderPanel through SetHeader.
 */
using System.Windows;
using System.Windows.Controls;

namespace LANNERIX.Dratara.Modules.Framework.UserGroup
{
    /// <summary>
    /// Interaction logic for UserGroupsView.xaml
    /// </summary>
    public partial class UserGroupsView : UserControl, IUserGroupsView
    {
        #region Constructor

        public UserGroupsView()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Set Header
        /// </summary>
        /// <param name="UserGroupsListView"></param>
        public void SetHeader(IUserGroupsListView UserGroupsListView)
        {
            // Assigning Content replaces any earlier view, so a second call swaps the header
            // rather than adding another.
            HeaderPanel.Content = UserGroupsListView;
        }

        #endregion
    }
}
