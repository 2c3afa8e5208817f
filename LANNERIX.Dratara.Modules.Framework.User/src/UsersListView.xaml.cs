using System;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Practices.Prism.Events;
using UserBO = LANNERIX.Dratara.Modules.Framework.User.BusinessEntities.User;

namespace LANNERIX.Dratara.Modules.Framework.User
{
    /// <summary>
    /// Interaction logic for UsersListView.xaml
    /// </summary>
    public partial class UsersListView : UserControl, IUsersListView
    {
        public UsersListView()
        {
            InitializeComponent();
        }

        public event EventHandler<DataEventArgs<UserBO>> UserOpened = delegate { };
        public event EventHandler<DataEventArgs<UserBO>> UserSelected = delegate { };

        public ObservableCollection<UserBO> Model
        {
            get { return DataContext as ObservableCollection<UserBO>; }
            set { DataContext = value; }
        }

        private void UsersList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UserBO user = UsersList.SelectedItem as UserBO;
            if (user != null)
                UserSelected(this, new DataEventArgs<UserBO>(user));
        }

        /// <summary>
        /// A double-click on a row opens that user.
        /// </summary>
        private void UsersList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            UserBO user = UsersList.SelectedItem as UserBO;
            if (user != null)
                UserOpened(this, new DataEventArgs<UserBO>(user));
        }
    }
}
