using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities;

namespace LANNERIX.Dratara.Modules.Framework.UserGroup
{
    /// <summary>
    /// Interaction logic for UserGroupsDetailsView.xaml
    /// </summary>
    public partial class UserGroupsDetailsView : Window, IUserGroupsDetailsView
    {
        public UserGroupsDetailsView()
        {
            InitializeComponent();
        }

        public UserGroupsDetailsPresentationModel Model
        {
            get { return DataContext as UserGroupsDetailsPresentationModel; }
            set { DataContext = value; }
        }

        public event EventHandler<DataEventArgs<UserGroupRight>> UserGroupSpecialRightOpened = delegate { };

        /// <summary>
        /// A double-click on a module right opens its special rights.
        /// </summary>
        private void UserGroupModuleList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            UserGroupRight right = UserGroupModuleList.SelectedItem as UserGroupRight;
            if (right != null)
                UserGroupSpecialRightOpened(this, new DataEventArgs<UserGroupRight>(right));
        }

        public void UpdateFocusedControl()
        {
            try
            {
                TextBox textBox = Keyboard.FocusedElement as TextBox;
                if (textBox == null) return;
                System.Windows.Data.BindingExpression expression = textBox.GetBindingExpression(TextBox.TextProperty);
                if (expression == null) return;
                expression.UpdateSource();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Closing by the title bar gets the same prompt; it is cancelled unless AskSave agrees.
            e.Cancel = !AskSave();
        }

        public bool AskSave()
        {
            UpdateFocusedControl();
            if (Model != null && Model.ModelIsModified)
            {
                var options = MessageBoxOptions.None;
                if (FlowDirection == FlowDirection.RightToLeft) options = MessageBoxOptions.RtlReading;
                switch (MessageBox.Show(P2Translator.GetResource("TMsg_UserGroupNotSaved"), P2Translator.GetResource("TMsg_Warning"),
                    MessageBoxButton.YesNoCancel, MessageBoxImage.Exclamation, MessageBoxResult.Cancel, options))
                {
                    case MessageBoxResult.No: return true;
                    case MessageBoxResult.Yes:
                        // Closes only when the save came back without a red message.
                        return Model.Save();
                }
                return false;
            }
            return true;
        }

        public bool YellowStatusWarning(string MessageText, string CaptionText)
        {
            var options = MessageBoxOptions.None;
            if (FlowDirection == FlowDirection.RightToLeft) options = MessageBoxOptions.RtlReading;
            return MessageBox.Show(MessageText, CaptionText, MessageBoxButton.YesNo, MessageBoxImage.Exclamation, MessageBoxResult.No, options) == MessageBoxResult.Yes;
        }
    }
}
