/*
 * A WPF dialog window that serves a presenter through IApplicationConfiguratorDetailsView. Save,
 * the Close button and the window's Closing event each first push the focused TextBox's pending
 * edit into its bound source through UpdateFocusedControl, which Close and Closing reach via
 * AskSave. Close and Closing then go ahead only when AskSave returns true. YellowStatusWarning
 * asks a Yes/No question in a warning box laid out to match the window's flow direction.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace LANNERIX.Dratara.Modules.Framework.ApplicationConfigurator
{
    /// <summary>
    /// Interaction logic for ApplicationConfiguratorDetailsView.xaml
    /// </summary>
    public partial class ApplicationConfiguratorDetailsView : Window, IApplicationConfiguratorDetailsView
    {
        public ApplicationConfiguratorDetailsView()
        {
            InitializeComponent();
        }
        // make sure we flush control editings before operation
        public void UpdateFocusedControl()
        {
            try
            {
                TextBox t = Keyboard.FocusedElement as TextBox;
                if (t == null) return;
                // A TextBox Text binding by default writes back only when focus is lost, so an
                // edit in progress has not reached the source yet; UpdateSource forces it there,
                // and non-TextBox or unbound focus returns early.
                BindingExpression b = t.GetBindingExpression(TextBox.TextProperty);
                if (b == null) return;
                b.UpdateSource();
            }
            catch(Exception)
            {
            }
        }

        private void SaveBtn_Click(object sender, RoutedEventArgs e)
        {
            UpdateFocusedControl();
        }

        private void CloseBtn_Click(object sender, RoutedEventArgs e)
        {
            Boolean Result = AskSave();
            // Close raises the Closing event, so AskSave runs a second time in Window_Closing.
            if (Result == true)
                Close();
        }

        private void PrintBtn_Click(object sender, RoutedEventArgs e)
        {

        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (AskSave() == false);
        }

        public Boolean AskSave()
        {
            UpdateFocusedControl();
            return true;                
        }


        public bool YellowStatusWarning(string MessageText, string CaptionText)
        {
            MessageBoxResult Result = MessageBoxResult.Cancel;
            MessageBoxOptions Options = MessageBoxOptions.None;
            if (this.FlowDirection == System.Windows.FlowDirection.RightToLeft)
                Options = MessageBoxOptions.RtlReading;
            Result = MessageBox.Show(MessageText, CaptionText
                    , MessageBoxButton.YesNo
                    , MessageBoxImage.Warning, MessageBoxResult.Cancel, Options);
            // Only Yes yields true; No, the Cancel default and any other result all give false.
            switch(Result)
            {
                case MessageBoxResult.Cancel:
                    break;
                case MessageBoxResult.No:
                    return false;
                case MessageBoxResult.Yes:
                    return true;
            }
            return false;
        }

    }
}
