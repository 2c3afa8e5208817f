using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee
{
    /// <summary>
    /// Dialog of one employee; the presentation model is its DataContext.
    /// </summary>
    public partial class HREmployeesDetailsView : Window, IHREmployeesDetailsView
    {
        public HREmployeesDetailsView()
        {
            InitializeComponent();
        }

        public HREmployeesDetailsPresentationModel Model
        {
            get { return DataContext as HREmployeesDetailsPresentationModel; }
            set
            {
                if (value != null)
                    DataContext = value;
            }
        }

        /// <summary>
        /// Pushes the focused TextBox's text to its source, so the last edit is saved.
        /// </summary>
        public void UpdateFocusedControl()
        {
            try
            {
                TextBox textBox = Keyboard.FocusedElement as TextBox;
                if (textBox == null) return;
                BindingExpression be = textBox.GetBindingExpression(TextBox.TextProperty);
                if (be != null) be.UpdateSource();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Only close if there is no unsaved work or the user confirms
            e.Cancel = !AskSave();
        }

        /// <summary>
        /// Asks about unsaved edits: No closes, Yes saves and closes when the save went through,
        /// Cancel stays.
        /// </summary>
        public bool AskSave()
        {
            UpdateFocusedControl();
            if (Model == null || Model.IsReadOnly || !Model.ModelIsModified)
                return true;

            MessageBoxOptions options = FlowDirection == FlowDirection.RightToLeft ? MessageBoxOptions.RtlReading : MessageBoxOptions.None;
            MessageBoxResult result = MessageBox.Show(
                P2Translator.GetResource("hrEmployeeNotSaved"),
                P2Translator.GetResource("HREmployeeNotSavedCaption"),
                MessageBoxButton.YesNoCancel, MessageBoxImage.Exclamation, MessageBoxResult.Cancel, options);
            switch (result)
            {
                case MessageBoxResult.No:
                    return true;
                case MessageBoxResult.Yes:
                    return Model.Save();
            }
            return false;
        }

        /// <summary>
        /// Returns true only when the user answers Yes.
        /// </summary>
        public bool YellowStatusWarning(string MessageText, string CaptionText)
        {
            MessageBoxOptions options = FlowDirection == FlowDirection.RightToLeft ? MessageBoxOptions.RtlReading : MessageBoxOptions.None;
            return MessageBox.Show(MessageText, CaptionText, MessageBoxButton.YesNo, MessageBoxImage.Exclamation, MessageBoxResult.No, options) == MessageBoxResult.Yes;
        }

        bool? IHREmployeesDetailsView.ShowDialog()
        {
            return ShowDialog();
        }
    }
}
