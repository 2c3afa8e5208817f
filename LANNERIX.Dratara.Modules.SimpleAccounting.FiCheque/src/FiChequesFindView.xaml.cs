/*
 * WPF user control for a cheque search form that keeps its presenter as its DataContext. Pressing
 * Enter or Escape runs the command bound to the find or clear button, passing the presenter as the
 * parameter. The interface members let callers show an error box that follows the control's
 * reading direction, and push a focused text box's typed text into its binding before the values
 * are read.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque
{
    /// <summary>
    /// Interaction logic for FiChequesFindView.xaml
    /// </summary>
    public partial class FiChequesFindView : UserControl, IFiChequesFindView
    {

        #region Fields
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="FiChequesFindView"/> class.
        /// </summary>
        public FiChequesFindView()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        #endregion


        #region Properties
        public IFiChequesFindPresenter Presenter
        {
            // A null DataContext yields null; a DataContext of any other type throws
            // InvalidCastException.
            get { return (IFiChequesFindPresenter)this.DataContext; }
            set { this.DataContext = value; }
        }
        #endregion


        #region Event Methods
        private void Control_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Each command is checked for null, so a button with no bound command makes its key do
            // nothing.
            if (e.Key == System.Windows.Input.Key.Return && FiChequeFindBtn.Command != null)
            {
                FiChequeFindBtn.Command.Execute(Presenter);
            }
            else if (e.Key == System.Windows.Input.Key.Escape && FiChequeClrBtn.Command != null)
            {
                FiChequeClrBtn.Command.Execute(Presenter);
            }
        }
        #endregion



        #region IFiChequesFindView Members
        public bool DisplayError(string MessageText, string CaptionText)
        {
            MessageBoxOptions oMessageBoxOptions;

            oMessageBoxOptions = MessageBoxOptions.None;
            // Right-to-left controls get RtlReading, so the message box text reads in the same
            // direction.
            if (this.FlowDirection == System.Windows.FlowDirection.RightToLeft)
                oMessageBoxOptions = MessageBoxOptions.RtlReading;

            MessageBoxResult result = System.Windows.MessageBox.Show(MessageText, CaptionText, MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK, oMessageBoxOptions);

            // Returns false whatever happens, since OK is the only button offered.
            return false;
        }
        public void UpdateFocusedControl()
        {
            try
            {
                TextBox oTextBox
                    = System.Windows.Input.Keyboard.FocusedElement as TextBox;
                if (oTextBox == null)
                    return;
                System.Windows.Data.BindingExpression be = oTextBox.GetBindingExpression(TextBox.TextProperty);
                if (be == null)
                    return;

                // The text binding on a TextBox by default updates its source on LostFocus, which
                // pressing Enter does not cause, so this commits the typed text explicitly.
                be.UpdateSource();
            }
            catch (Exception ex)
            {
                // Errors are logged with the type and method name and then swallowed, not
                // rethrown.
                LANNERIX.Dratara.Framework.Helper.P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion
    }
}
