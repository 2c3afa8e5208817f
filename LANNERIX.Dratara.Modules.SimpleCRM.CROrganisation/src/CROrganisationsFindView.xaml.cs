/*
 * Code-behind for an organisation search form that uses its DataContext as its presenter. Return
 * runs the find button's command and Escape runs the clear button's command, each with the
 * presenter as parameter. Errors are shown in a dialog that follows the view's reading direction.
 * Pending text in the focused box can be pushed to its bound source on demand.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation
{
    /// <summary>
    /// Interaction logic for CROrganisationsFindView.xaml
    /// </summary>
    public partial class CROrganisationsFindView : UserControl, ICROrganisationsFindView
    {
        public CROrganisationsFindView()
        {
            InitializeComponent();
        }

        #region ICROrganisationsFindView Members

        public ICROrganisationsFindPresenter Presenter
        {
            get
            {
                // The cast throws InvalidCastException if DataContext holds anything other than a
                // presenter; a null DataContext yields null.
                return (ICROrganisationsFindPresenter)this.DataContext;
            }
            set
            {
                this.DataContext = value;
            }
        }

        #endregion
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Execute is called directly, without checking CanExecute, and fails with
                // NullReferenceException if the button has no Command.
                btnCROrganisationFind.Command.Execute(Presenter);
            }
            if (e.Key == Key.Escape)
            {
                btnCROrganisationClr.Command.Execute(Presenter);
            }
        }

        public bool DisplayError(string MessageText, string CaptionText)
        {
            MessageBoxOptions Options = MessageBoxOptions.None;
            // With right-to-left flow, RtlReading is added so the message box reads in the same
            // direction as the view.
            if (this.FlowDirection == FlowDirection.RightToLeft)
                Options = MessageBoxOptions.RtlReading;

            MessageBoxResult Yes = MessageBox.Show(
                MessageText,
                CaptionText,
                MessageBoxButton.OK,
               MessageBoxImage.Hand,
               MessageBoxResult.OK,
                Options);

            // Always returns false, whatever the user does; the dialog offers only OK.
            return false;
        }
        public void UpdateFocusedControl()
        {
            try
            {
                // Only a focused TextBox qualifies; any other focused element becomes null here
                // and the method returns.
                FrameworkElement FocusedControl = Keyboard.FocusedElement as TextBox;
                if (FocusedControl == null)
                    return;
                BindingExpression FocusedControlBindingExpression = FocusedControl.GetBindingExpression(TextBox.TextProperty);
                if (FocusedControlBindingExpression == null)
                    return;
                // Copies the typed text into the bound source now, even if the binding's own
                // update trigger has not fired yet.
                FocusedControlBindingExpression.UpdateSource();
            }
            catch (Exception ex)
            {
                // The exception is logged under a name such as
                // "CROrganisationsFindView.UpdateFocusedControl" and is not rethrown.
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }
    }
}
