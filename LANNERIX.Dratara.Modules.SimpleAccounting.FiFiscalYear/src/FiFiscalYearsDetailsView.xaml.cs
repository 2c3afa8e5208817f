using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear
{
    /// <summary>
    /// Details window of a fiscal year.
    /// </summary>
    public partial class FiFiscalYearsDetailsView : Window, IFiFiscalYearsDetailsView
    {
        public FiFiscalYearsDetailsView()
        {
            InitializeComponent();
        }

        public FiFiscalYearsDetailsPresentationModel Model
        {
            get { return DataContext as FiFiscalYearsDetailsPresentationModel; }
            set { DataContext = value; }
        }

        /// <summary>
        /// Pushes the text of the focused TextBox to its binding source.
        /// </summary>
        public void UpdateFocusedControl()
        {
            try
            {
                var textBox = Keyboard.FocusedElement as TextBox;
                if (textBox == null) return;
                var bindingExpression = textBox.GetBindingExpression(TextBox.TextProperty);
                if (bindingExpression == null) return;
                bindingExpression.UpdateSource();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// True when the window may close: nothing to save, the user chose No, or the save left
        /// the status strip green.
        /// </summary>
        public bool AskSave()
        {
            try
            {
                UpdateFocusedControl();
                if (!Model.IsReadOnly && Model.ModelIsModified)
                {
                    var options = FlowDirection == FlowDirection.RightToLeft ? MessageBoxOptions.RtlReading : MessageBoxOptions.None;
                    switch (MessageBox.Show(P2Translator.GetResource("fiFiscalYearNotSaved"), P2Translator.GetResource("FiFiscalYearNotSavedCaption"),
                        MessageBoxButton.YesNoCancel, MessageBoxImage.Exclamation, MessageBoxResult.Cancel, options))
                    {
                        case MessageBoxResult.No:
                            return true;
                        case MessageBoxResult.Yes:
                            Model.Save();
                            return StatusStrip.Status == "green";
                    }
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
                return false;
            }
        }

        public bool YellowStatusWarning(string MessageText, string CaptionText)
        {
            var options = FlowDirection == FlowDirection.RightToLeft ? MessageBoxOptions.RtlReading : MessageBoxOptions.None;
            return MessageBox.Show(MessageText, CaptionText, MessageBoxButton.YesNo, MessageBoxImage.Exclamation, MessageBoxResult.Cancel, options) == MessageBoxResult.Yes;
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            e.Cancel = !AskSave();
        }

        bool? IFiFiscalYearsDetailsView.ShowDialog()
        {
            return ShowDialog();
        }

        FlowDirection IFiFiscalYearsDetailsView.FlowDirection
        {
            get { return FlowDirection; }
            set { FlowDirection = value; }
        }

        void IFiFiscalYearsDetailsView.Close()
        {
            Close();
        }
    }
}
