/*
 * A modal WPF window that edits tracking details through a presentation model kept as its
 * DataContext. The save button commits any text still pending in the focused text box, asks the
 * model to save, and closes with a true dialog result only when saving succeeds. The close button
 * always closes with a false result, so ShowDialog reports whether a save happened. The
 * interface's ShowDialog and FlowDirection members are implemented explicitly by forwarding to the
 * Window members of the same name, and a message box helper asks a yes/no question in the window's
 * reading direction.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager
{
    public partial class XFieldTrackingDetailsView : Window, IXFieldTrackingDetailsView
    {
        #region Constructor

        public XFieldTrackingDetailsView()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        public XFieldTrackingDetailsPresentationModel Model
        {
            // The as cast yields null rather than throwing when DataContext holds an object of
            // another type.
            get { return (DataContext as XFieldTrackingDetailsPresentationModel); }
            set { DataContext = value; }
        }

        Nullable<bool> IXFieldTrackingDetailsView.ShowDialog() => ShowDialog();

        FlowDirection IXFieldTrackingDetailsView.FlowDirection
        {
            get => FlowDirection;
            set => FlowDirection = value;
        }
        #endregion

        #region Controls events

        /// <summary>
        /// Saves the entity and closes the window on success
        /// </summary>
        private void SaveBtn_Click(object sender, RoutedEventArgs e)
        {
            UpdateFocusedControl();
            // When Save returns false the window stays open with no dialog result, so the user can
            // correct the input and try again.
            if (this.Model.Save())
            {
                // Setting DialogResult is only allowed on a window opened with ShowDialog, and the
                // value becomes that call's return value.
                this.DialogResult = true;
                Close();
            }
        }

        private void CloseBtn_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            Close();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Pushes the pending value of the focused text box to its binding source
        /// </summary>
        public void UpdateFocusedControl()
        {
            try
            {
                // Only a TextBox is handled; any other focused element, or no focus at all, leaves
                // nothing to commit.
                TextBox focused = Keyboard.FocusedElement as TextBox;
                if (focused == null) return;

                // With the default LostFocus trigger, typed text stays in the box until focus
                // moves, so UpdateSource pushes it to the model now; a null expression means Text
                // is not data-bound.
                BindingExpression be = focused.GetBindingExpression(TextBox.TextProperty);
                if (be == null) return;

                be.UpdateSource();
            }
            catch (Exception ex)
            {
                // The context string has the form
                // "XFieldTrackingDetailsView.UpdateFocusedControl". The exception is logged and
                // not rethrown, so the caller carries on with its save.
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        public bool AskSave()
        {
            // Asking to save only commits the pending input; the answer is true in every case.
            UpdateFocusedControl();
            return true;
        }

        public bool YellowStatusWarning(string MessageText, string CaptionText)
        {
            MessageBoxOptions mo = MessageBoxOptions.None;
            if (this.FlowDirection == FlowDirection.RightToLeft)
                mo = MessageBoxOptions.RtlReading;

            MessageBoxResult DialogResult = MessageBox.Show(MessageText, CaptionText, System.Windows.MessageBoxButton.YesNo, MessageBoxImage.Exclamation, MessageBoxResult.Cancel, mo);
            // Yes maps to true; No, and any other result, maps to false.
            switch (DialogResult)
            {
                case (MessageBoxResult.Cancel):
                    break;
                case (MessageBoxResult.No):
                    return false;
                case (MessageBoxResult.Yes):
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Sets the dialog result and closes the window
        /// </summary>
        /// <param name="dialogResult">The dialog result to set</param>
        public void Close(bool dialogResult)
        {
            // This follows the same order as the button handlers: the result is set before the
            // window is closed.
            this.DialogResult = dialogResult;
            Close();
        }
        #endregion

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
