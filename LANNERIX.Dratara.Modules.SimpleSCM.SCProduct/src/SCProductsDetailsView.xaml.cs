namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProduct
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using LANNERIX.Dratara.Framework.Helper;

    /// <summary>
    /// Interaction logic for SCProductsDetailsView.xaml
    /// </summary>
    public partial class SCProductsDetailsView : Window, ISCProductsDetailsView
    {
        public SCProductsDetailsView()
        {
            InitializeComponent();
        }

        public SCProductsDetailsPresentationModel Model
        {
            get { return this.DataContext as SCProductsDetailsPresentationModel; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Writes the focused TextBox to its source; a binding updates on lost focus, which has
        /// not happened yet when a menu command runs.
        /// </summary>
        public void UpdateFocusedControl()
        {
            try
            {
                TextBox textBox = Keyboard.FocusedElement as TextBox;
                if (textBox == null) return;
                var be = textBox.GetBindingExpression(TextBox.TextProperty);
                if (be != null) be.UpdateSource();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Only close if there is no unsaved work or the user confirms.
            e.Cancel = !AskSave();
        }

        /// <summary>
        /// Asks to save a modified, editable product; true when the dialog may close.
        /// </summary>
        public bool AskSave()
        {
            if (Model == null) return true;
            UpdateFocusedControl();
            if (Model.IsReadOnly || !Model.ModelIsModified) return true;

            MessageBoxOptions options = FlowDirection == FlowDirection.RightToLeft ? MessageBoxOptions.RtlReading : MessageBoxOptions.None;
            MessageBoxResult result = MessageBox.Show(
                P2Translator.GetResource("scProductNotSaved"), P2Translator.GetResource("SCProductNotSavedCaption"),
                MessageBoxButton.YesNoCancel, MessageBoxImage.Exclamation, MessageBoxResult.Cancel, options);
            switch (result)
            {
                case MessageBoxResult.No:
                    return true;
                case MessageBoxResult.Yes:
                    return Model.Save();
                default:
                    return false;
            }
        }

        public bool YellowStatusWarning(string MessageText, string CaptionText)
        {
            MessageBoxOptions options = FlowDirection == FlowDirection.RightToLeft ? MessageBoxOptions.RtlReading : MessageBoxOptions.None;
            return MessageBox.Show(MessageText, CaptionText, MessageBoxButton.YesNo, MessageBoxImage.Exclamation, MessageBoxResult.No, options) == MessageBoxResult.Yes;
        }

        bool? ISCProductsDetailsView.ShowDialog()
        {
            return ShowDialog();
        }
    }
}
