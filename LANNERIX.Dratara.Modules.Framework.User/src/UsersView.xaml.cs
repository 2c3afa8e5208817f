using System.Windows.Controls;

namespace LANNERIX.Dratara.Modules.Framework.User
{
    /// <summary>
    /// Interaction logic for UsersView.xaml
    /// </summary>
    public partial class UsersView : UserControl, IUsersView
    {
        public UsersView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the user list as this view's content.
        /// </summary>
        public void SetHeader(IUsersListView crContactsListView)
        {
            HeaderPanel.Content = crContactsListView;
        }
    }
}
