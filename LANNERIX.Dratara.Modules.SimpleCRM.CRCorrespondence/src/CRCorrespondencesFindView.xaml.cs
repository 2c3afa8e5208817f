using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Reflection;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence
{
    /// <summary>
    /// Interaction logic for CRCorrespondencesFindView.xaml
    /// </summary>
    public partial class CRCorrespondencesFindView : UserControl, ICRCorrespondencesFindView
    {
        public CRCorrespondencesFindView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the presenter for this view.
        /// </summary>
        /// <value>Must be an instance of type <see cref="ICRCorrespondencesFindPresenter"/>.</value>
        public ICRCorrespondencesFindPresenter Presenter
        {
            // The presenter is the DataContext. The cast throws if the DataContext was set to
            // anything else.
            get { return (ICRCorrespondencesFindPresenter)this.DataContext; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Handles the KeyDown event on the control and calls the corresponding Command based on the input.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Both keys are caught at grid level, so they work from any focused child. The
            // presenter is passed as the command parameter.
            if (e.Key == Key.Return) { btnCRCorrespondenceFind.Command.Execute(this.Presenter); }
            if (e.Key == Key.Escape) { btnCRCorrespondenceClr.Command.Execute(this.Presenter); }
        }

        /// <summary>
        /// Display an error message
        /// </summary>
        public bool DisplayError(string MessageText, string CaptionText)
        {
            // Message boxes read right-to-left only when the view itself flows right-to-left.
            MessageBoxOptions message = MessageBoxOptions.None;

            if (this.FlowDirection == FlowDirection.RightToLeft) message = MessageBoxOptions.RtlReading;

            MessageBoxResult result = MessageBox.Show(MessageText, CaptionText, MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK, message);
            // Always returns false, whatever button closes the box.
            return false;
        }

        /// <summary>
        /// A TextBox Text binding writes to its source on lost focus by default, and pressing
        /// Return does not move focus. Calling this before a search pushes the typed text into the
        /// presenter first. Only TextBoxes are handled. Failures are logged, not rethrown.
        /// </summary>
        public void UpdateFocusedControl()
        {
            try
            {
                TextBox t = Keyboard.FocusedElement as TextBox;
                if (t == null) return;
                BindingExpression focusBinding = t.GetBindingExpression(TextBox.TextProperty);
                if (focusBinding == null) return;
                focusBinding.UpdateSource();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

    }
}
