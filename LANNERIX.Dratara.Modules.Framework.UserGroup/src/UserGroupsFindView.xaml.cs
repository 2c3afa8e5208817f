/*
 * Code-behind for the user group search form. The presenter is held as the DataContext, so XAML
 * bindings and button commands work against it. Enter and Escape trigger the find and clear
 * commands. Error messages respect right-to-left layout, and pending text edits can be pushed into
 * the bound source.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Controls;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.Framework.UserGroup.BusinessEntities;
using LANNERIX.Dratara.Modules.Framework.UserGroup.Services;


namespace LANNERIX.Dratara.Modules.Framework.UserGroup
{
    /// <summary>
    /// Interaction logic for UserGroupsFindView.xaml
    /// </summary>
    public partial class UserGroupsFindView : UserControl, IUserGroupsFindView
    {
        public UserGroupsFindView()
        {
            InitializeComponent();            
        }

        #region Properties

        /// <summary>
        /// The getter casts the DataContext, so it returns null before a presenter is assigned.
        /// </summary>
        public IUserGroupsFindPresenter Presenter
        {
            get { return (IUserGroupsFindPresenter)this.DataContext; }
            set { this.DataContext = value; }
        }
        #endregion

        #region Grid Control

        /// <summary>
        /// Both buttons must have a Command bound, otherwise the matching key press throws. The
        /// presenter is passed as the command parameter.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                btnUserGroupFind.Command.Execute(Presenter);
            }
            if (e.Key == Key.Escape)
            {
                btnUserGroupClr.Command.Execute(Presenter);
            }
        }
        #endregion

        #region Grid Controll

        public bool DisplayError(string MessageText, string CaptionText)
        {
            MessageBoxOptions options = MessageBoxOptions.None;
            // RtlReading makes the message box text read right-to-left to match the view's layout.
            if (this.FlowDirection == FlowDirection.RightToLeft)
            {
                options = MessageBoxOptions.RtlReading;
            }
            MessageBox.Show(MessageText, CaptionText,
                MessageBoxButton.OK,
                MessageBoxImage.Hand,
                MessageBoxResult.OK,
                options);
            // The message box blocks until dismissed, and the result is false in every case.
            return false;
        }

        #endregion

        #region Tools

        /// <summary>
        /// TextBox.Text bindings update on lost focus by default, so text typed into the focused
        /// box is not yet in the source. This writes it through immediately.
        /// </summary>
        public void UpdateFocusedControl()
        {
            try
            {
                TextBox textBox = Keyboard.FocusedElement as TextBox;
                // The method returns silently when focus is not on a TextBox, or when its Text is
                // not bound.
                if (textBox == null) return;
                BindingExpression expParent = textBox.GetBindingExpression(TextBox.TextProperty);
                if (expParent == null)return;
                expParent.UpdateSource();
            }
            catch (Exception ex)
            {
                // Failures are logged with a "TypeName.MethodName" tag and are not rethrown.
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion


    }
}
