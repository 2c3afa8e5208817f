#region

using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;

#endregion

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear{
    /// <summary>
    /// Interaction logic for FiFiscalYearsNewFYDetailsView.xaml
    /// </summary>
    public partial class FiFiscalYearsNewFYDetailsView : Window, IFiFiscalYearsNewFYDetailsView{
        public FiFiscalYearsNewFYDetailsView(){
            InitializeComponent();
        }


        /// <summary>
        /// Null when the DataContext is not this presentation model; assigning it rebinds every
        /// binding in the window.
        /// </summary>
        public FiFiscalYearsNewFYDetailsPresentationModel Model{
            get { return DataContext as FiFiscalYearsNewFYDetailsPresentationModel; }
            set { DataContext = value; }
        }

        /// <summary>
        /// Pushes the text of the focused TextBox to its binding source
        /// </summary>
        public void UpdateFocusedControl(){
            // TextBox text bindings update their source only when focus leaves the box, so text
            // typed just before a save or close would be missing from the model.
            try{
                // get binding expression for currently focused TextBox
                var textBox = Keyboard.FocusedElement as TextBox;
                // Only a focused TextBox is flushed; a focused DatePicker or other control is left
                // as it is.
                if (textBox == null) return;
                var bindingExpression =
                    textBox.GetBindingExpression(
                        TextBox.TextProperty);
                if (bindingExpression == null) return;
                // do what is necessary
                bindingExpression.UpdateSource();
            }
            catch (Exception ex){
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }
        }





        private void SaveBtn_Click(object sender, RoutedEventArgs e){
            UpdateFocusedControl();
        }

        /// <summary>
        /// Ask question if changes should be saved and save them if answer is yes
        /// </summary>
        /// <returns>boolean if it was saved</returns>
        public bool AskSave(){
            try{
                // Update control if model is modified
                UpdateFocusedControl();
                // A read-only or unmodified model needs no question, so closing goes ahead.
                if (!Model.IsReadOnly && Model.ModelIsModified){
                    var options = MessageBoxOptions.None;
                    if (FlowDirection == FlowDirection.RightToLeft) options = MessageBoxOptions.RtlReading;
                    // Cancel is the default button and, like a failed save, returns false so the
                    // window stays open.
                    switch (
                        MessageBox.Show(P2Translator.GetResource("fiFiscalYearNotSaved"),
                                        P2Translator.GetResource("FiFiscalYearNotSavedCaption"),
                                        MessageBoxButton.YesNoCancel
                                        , MessageBoxImage.Exclamation, MessageBoxResult.Cancel, options)){
                        case MessageBoxResult.Cancel:
                            break;
                        case MessageBoxResult.No:
                            return true;
                        case MessageBoxResult.Yes:
                            Model.Save();
                            // Save reports success only through the status strip; any status but
                            // green keeps the window open with the changes.
                            if (StatusStrip.Status == "green")
                                return true;
                            break;
                    }
                    return false;
                }
                return true;
            }
            catch (Exception ex){
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodInfo.GetCurrentMethod().Name));
                // On an error the window is kept open.
                return false;
            }
        }

        /// <summary>
        /// Close and ask if changes need to be saved
        /// </summary>
        private void CloseBtn_Click(object sender, RoutedEventArgs e){
            // Window_Closing asks to save.
            Close();
        }

        public void Close(bool dialogResult){
            // Setting DialogResult throws unless the window was shown with ShowDialog; Closing
            // still runs AskSave and can cancel.
            DialogResult = dialogResult;
            Close();
        }

        private void PrintBtn_Click(object sender, RoutedEventArgs e){
        }

        /// <summary>
        /// Close and ask if changes need to be saved
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e){
            // Covers every way of closing, including the title bar button and Close(bool).
            e.Cancel = !AskSave();
        }

        /// <summary>
        /// Asks a yes/no question; returns true only if the answer is yes
        /// </summary>
        /// <param name="MessageText">The message text.</param>
        /// <returns>flag if the answer was yes</returns>
        public bool YellowStatusWarning(string MessageText, string CaptionText){
            var options = MessageBoxOptions.None;
            if (FlowDirection == FlowDirection.RightToLeft) options = MessageBoxOptions.RtlReading;
            // Only Yes returns true; any other result returns false.
            switch (MessageBox.Show(MessageText, CaptionText
                                    , MessageBoxButton.YesNo, MessageBoxImage.Exclamation, MessageBoxResult.Cancel, options
                        )){
                case MessageBoxResult.Cancel:
                    break;
                case MessageBoxResult.No:
                    return false;
                case MessageBoxResult.Yes:
                    return true;
            }
            return false;
        }

        FlowDirection IFiFiscalYearsNewFYDetailsView.FlowDirection{
            get { return FlowDirection; }
            set { FlowDirection = value; }
        }

        #region IDialogWindow Members

        /// <summary>
        /// Blocks until the window closes; returns the DialogResult set through Close(bool), or
        /// false when none was set.
        /// </summary>
        bool? IFiFiscalYearsNewFYDetailsView.ShowDialog(){
            return ShowDialog();
        }

        #endregion
    }
}
