using System;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Practices.Prism.Events;
using UserGroupBO = LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities.UserGroup;

namespace LANNERIX.Dratara.Modules.Framework.UserGroup
{
    /// <summary>
    /// Interaction logic for UserGroupsListView.xaml
    /// </summary>
    public partial class UserGroupsListView : UserControl, IUserGroupsListView
    {
        public UserGroupsListView()
        {
            InitializeComponent();
        }

        public event EventHandler<DataEventArgs<UserGroupBO>> UserGroupOpened = delegate { };
        public event EventHandler<DataEventArgs<UserGroupBO>> UserGroupSelected = delegate { };

        /// <summary>
        /// The list presenter; the list binds to its Model collection. Setting it again rebinds
        /// to a new result collection.
        /// </summary>
        public UserGroupsListPresenter Model
        {
            get { return DataContext as UserGroupsListPresenter; }
            set
            {
                DataContext = null;
                DataContext = value;
            }
        }

        private void UserGroupsList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UserGroupBO group = UserGroupsList.SelectedItem as UserGroupBO;
            if (group != null)
                UserGroupSelected(this, new DataEventArgs<UserGroupBO>(group));
        }

        /// <summary>
        /// A double-click on a row opens that group.
        /// </summary>
        private void UserGroupsList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            UserGroupBO group = UserGroupsList.SelectedItem as UserGroupBO;
            if (group != null)
                UserGroupOpened(this, new DataEventArgs<UserGroupBO>(group));
        }
    }
}
