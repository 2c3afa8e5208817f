using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque
{
    public partial class FiChequesDetailsView : Window, IFiChequesDetailsView
    {
        public FiChequesDetailsView()
        {
            InitializeComponent();
        }

        public FiChequesDetailsPresentationModel Model
        {
            get { return DataContext as FiChequesDetailsPresentationModel; }
            set { DataContext = value; }
        }

        /// <summary>
        /// Pushes the focused TextBox's text to its source, so an edit not yet left is saved too.
        /// </summary>
        public void UpdateFocusedControl()
        {
            TextBox tb = Keyboard.FocusedElement as TextBox;
            if (tb == null) return;
            System.Windows.Data.BindingExpression be = tb.GetBindingExpression(TextBox.TextProperty);
            if (be != null)
                be.UpdateSource();
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            e.Cancel = !AskSave();
        }

        /// <summary>
        /// True when the window may close: nothing to save, the user chose No, or the save
        /// succeeded.
        /// </summary>
        public bool AskSave()
        {
            UpdateFocusedControl();
            if (Model == null || Model.IsReadOnly || !Model.ModelIsModified)
                return true;

            MessageBoxOptions options = FlowDirection == FlowDirection.RightToLeft ? MessageBoxOptions.RtlReading : MessageBoxOptions.None;
            MessageBoxResult result = MessageBox.Show(P2Translator.GetResource("FiChequeNotSaved"), P2Translator.GetResource("FiChequeNotSavedCaption"),
                MessageBoxButton.YesNoCancel, MessageBoxImage.Exclamation, MessageBoxResult.Cancel, options);
            switch (result)
            {
                case MessageBoxResult.Yes:
                    return Model.Save();
                case MessageBoxResult.No:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// True only when the user answers Yes.
        /// </summary>
        public bool YellowStatusWarning(string MessageText, string CaptionText)
        {
            MessageBoxOptions options = FlowDirection == FlowDirection.RightToLeft ? MessageBoxOptions.RtlReading : MessageBoxOptions.None;
            return MessageBox.Show(MessageText, CaptionText, MessageBoxButton.YesNo, MessageBoxImage.Exclamation, MessageBoxResult.No, options) == MessageBoxResult.Yes;
        }
    }
}
