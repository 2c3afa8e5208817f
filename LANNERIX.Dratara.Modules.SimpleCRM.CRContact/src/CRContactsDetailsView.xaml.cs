/*
 * Shows a WPF window for editing a contact through a CRContactsDetailsPresentationModel, which it
 * holds as its DataContext. Every close, whether from the close button or otherwise, passes
 * through Window_Closing, which asks AskSave whether the window may close. AskSave first calls
 * UpdateFocusedControl so that text still being typed reaches the model before the modified check.
 * It then prompts to save, discard or cancel.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;
using System.ComponentModel;
using System.IO.Packaging;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact
{
    /// <summary>
    /// Defines the interaction logic for CRContactsDetailsView.xaml
    /// </summary>
    public partial class CRContactsDetailsView : Window, ICRContactsDetailsView
    {
        #region Constructors

        public CRContactsDetailsView()
        {
            InitializeComponent();
        }

        #endregion


        /// <summary>
        /// Method to update binding source for focused field
        /// </summary>
        public void UpdateFocusedControl()
        {
            try
            {
                // Only text boxes are handled. TextBox.Text bindings update their source on
                // LostFocus by default, so text still being edited has not reached the model until
                // this forces it.
                TextBox textBox = Keyboard.FocusedElement as TextBox;
                if (textBox != null)
                {
                    BindingExpression expression = textBox.GetBindingExpression(TextBox.TextProperty);
                    if (expression != null)
                    {
                        expression.UpdateSource();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #region Implementation of ICRContactsDetailsView

        #region ICRContactsDetailsView Members

        public CRContactsDetailsPresentationModel Model
        {
            get
            {
                // Returns null if the DataContext is not this model type.
                return DataContext as CRContactsDetailsPresentationModel;
            }
            set
            {
                DataContext = value;
                //add sorting
                CountryID.Items.SortDescriptions.Add(new SortDescription("CountryNameCur", ListSortDirection.Ascending));
            }
        }
        /// <summary>
        /// Returns true when the window may close.
        /// </summary>
        public bool AskSave()
        {
            UpdateFocusedControl();
            // Read-only or unmodified models skip the prompt and allow closing.
            if (!Model.IsReadOnly && Model.ModelIsModified)
            {
                MessageBoxOptions messageBoxOption = MessageBoxOptions.None;
                // A right-to-left window gets right-to-left message box text.
                if (FlowDirection == FlowDirection.RightToLeft)
                    messageBoxOption = MessageBoxOptions.RtlReading;

                // Cancel is the default button, and it is also the result when the dialog is
                // dismissed without choosing.
                var result = MessageBox.Show(P2Translator.GetResource("crContactNotSaved"),
                    P2Translator.GetResource("CRContactNotSavedCaption"),
                    MessageBoxButton.YesNoCancel,
                    MessageBoxImage.Exclamation,
                    MessageBoxResult.Cancel,
                    messageBoxOption);

                switch (result)
                {
                    case MessageBoxResult.Cancel:
                        return false;
                    case MessageBoxResult.No:
                        return true;
                    case MessageBoxResult.Yes:
                        // Closing is allowed only if the status strip reads "green" after saving.
                        // Otherwise the code falls through to false and keeps the window open.
                        Model.Save();
                        if (StatusStrip.Status == "green")
                            return true;
                        break;
                }
                return false;
            }
            else
            {
                return true;
            }
        }

        public bool YellowStatusWarning(string MessageText, string CaptionText)
        {
            MessageBoxOptions messageBoxOption = MessageBoxOptions.None;
            if (FlowDirection == FlowDirection.RightToLeft)
                messageBoxOption = MessageBoxOptions.RtlReading;

            // Returns true only for Yes, and uses right-to-left reading when the window does.
            var result = MessageBox.Show(MessageText,
                CaptionText,
                MessageBoxButton.YesNo,
                MessageBoxImage.Exclamation,
                MessageBoxResult.Cancel,
                messageBoxOption);

            return result == MessageBoxResult.Yes;
        }

        #endregion


        #endregion

        private void SaveBtn_Click(object sender, RoutedEventArgs e)
        {
            // Only commits the focused text box's pending text into the model.
            UpdateFocusedControl();
        }

        private void CloseBtn_Click(object sender, RoutedEventArgs e)
        {
            // Window_Closing asks to save.
            Close();
        }

        private void PrintBtn_Click(object sender, RoutedEventArgs e)
        {

        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Keeps the window open when AskSave returns false, that is on Cancel or after a save
            // that did not leave a "green" status.
            e.Cancel = !AskSave();
        }
    }
}
