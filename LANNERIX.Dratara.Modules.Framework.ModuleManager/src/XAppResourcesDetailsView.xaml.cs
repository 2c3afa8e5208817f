/*
 * Code-behind for a modal WPF window that edits an application resource. It holds its presentation
 * model as the DataContext, and on that model's behalf it commits pending text edits, shows a
 * yes/no warning and closes with a dialog result.
 */
using System;
using System.Windows;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;
using System.Windows.Controls; 

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager
{
    /// <summary>
    /// Interaction logic for this.xaml.
    /// </summary>
    public partial class XAppResourcesDetailsView : Window, IXAppResourcesDetailsView
    {
        /// <summary>
        /// Initializes a new instance of XAppResourcesDetailsView.
        /// </summary>
        public XAppResourcesDetailsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Provides access to View's Presentation Model.
        /// </summary>
        public XAppResourcesDetailsPresentationModel Model
        {
            // Returns null when the DataContext is not an XAppResourcesDetailsPresentationModel.
            get { return this.DataContext as XAppResourcesDetailsPresentationModel; }

            set { this.DataContext = value; }
        }

        private void SaveBtn_Click(object sender, RoutedEventArgs e)
        {
            // A TextBox Text binding normally updates its source on lost focus, so the focused box
            // is pushed to the model first; otherwise the last edit could be missing from the
            // save.
            UpdateFocusedControl();
            // The window closes with a true result only when Save succeeds; on failure it stays
            // open.
            if (Model.Save())
            {
                this.DialogResult = true;
                this.Close();
            }
        }

        private void CloseBtn_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        /// <summary>
        /// Only the keyboard-focused TextBox's Text binding is updated, other controls are left as
        /// they are, and errors are logged rather than thrown.
        /// </summary>
        public void UpdateFocusedControl()
        {
            try
            {
                TextBox tb1 = Keyboard.FocusedElement as TextBox;
                if (tb1 != null)
                {
                    var bindingExpression = tb1.GetBindingExpression(TextBox.TextProperty);
                    if (bindingExpression != null)
                        bindingExpression.UpdateSource();
                }
            }
            catch (Exception error)
            {
                P2ExceptionHandler.LogException(error, string.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Commits the focused text box and always answers true.
        /// </summary>
        public bool AskSave()
        {
            UpdateFocusedControl();
            return true;
        }

        bool? IXAppResourcesDetailsView.ShowDialog()
        {
            return ShowDialog();
        }

        FlowDirection IXAppResourcesDetailsView.FlowDirection
        {
            get { return this.FlowDirection; }
            set { this.FlowDirection = value; }
        }

        /// <summary>
        /// Uses right-to-left reading when the window flows right to left; only the Yes button
        /// yields true.
        /// </summary>
        public bool YellowStatusWarning(string MessageText, string CaptionText)
        {
            MessageBoxResult result = MessageBoxResult.Cancel;
            MessageBoxOptions moptions = MessageBoxOptions.None;
            if (this.FlowDirection == FlowDirection.RightToLeft)
                moptions = MessageBoxOptions.RtlReading;
            result = MessageBox.Show(MessageText, CaptionText,
                MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.Cancel, moptions);
            switch (result)
            {
                case MessageBoxResult.Cancel:
                    return false;

                case MessageBoxResult.No:
                    return false;

                case MessageBoxResult.Yes:
                    return true;
            }

            return false;
        }


        /// <summary>
        /// WPF throws when DialogResult is set on a window that was not opened with ShowDialog.
        /// </summary>
        public void Close(bool dialogResult)
        {
            DialogResult = dialogResult;
            Close();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Turns the language and name fields on or off together.
        /// </summary>
        public void ToggleForEdit(bool state)
        {
            ResourceLanguage.IsEnabled = state;
            ResourceName.IsEnabled = state;
        }
    }
}
