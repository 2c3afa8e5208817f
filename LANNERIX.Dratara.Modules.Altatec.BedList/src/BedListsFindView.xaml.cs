/*
 * Code-behind for the bed list search view, which uses its presenter as its data context. Return
 * and Escape key presses run the commands of the find and clear buttons. Error texts are shown in
 * a modal box that reads right to left when the view does. UpdateFocusedControl pushes the focused
 * text box's current text into its bound source.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.Altatec.BedList
{
    /// <summary>
    /// Interaction logic for BedListsFindView.xaml
    /// </summary>
    public partial class BedListsFindView : UserControl, IBedListsFindView
    {
        public BedListsFindView()
        {
            InitializeComponent();
        }
        #region IBedListsFindView Members

        /// <summary>
        /// Gets or sets the IBedListsFindPresenter 
        /// </summary>
        public IBedListsFindPresenter Presenter
        {
            // The presenter is kept as the DataContext, so XAML bindings resolve against it; the
            // getter's cast throws InvalidCastException if some other object has been set as
            // DataContext.
            get { return (IBedListsFindPresenter)this.DataContext; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// The parent need to call OnKeyDown to detect shortkeys
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key runs its button's command with the presenter as the parameter, the same
            // action as clicking that button.
            if (e.Key == Key.Return)
            {
                // Search
                BedListFindBtn.Command.Execute(Presenter); ;
            }
            if (e.Key == Key.Escape)
            {
                // Clear
                BedListClrBtn.Command.Execute(Presenter);
            }
        }

        /// <summary>
        /// Display an MessageText with Caption
        /// </summary>
        /// <param name="MessageText">The MessageText</param>
        /// <param name="CaptionText">The Caption</param>
        /// <returns>Is user accepting</returns>
        public bool DisplayError(string MessageText, string CaptionText)
        {
            MessageBoxOptions options = MessageBoxOptions.None;
            if (this.FlowDirection == FlowDirection.RightToLeft)
                options = MessageBoxOptions.RtlReading;

            // The box only offers OK, and the right-to-left reading option is passed only when the
            // view's FlowDirection is RightToLeft.
            MessageBoxResult result = MessageBox.Show(MessageText, CaptionText, MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK, options);
            // The MessageBox result is ignored and false is returned in every case.
            return false;
        }

        public void UpdateFocusedControl()
        {
            try
            {
                TextBox tb = Keyboard.FocusedElement as TextBox;
                if (tb == null) return;

                // A focused element that is not a text box, or a text box without a Text binding,
                // is left alone.
                BindingExpression be = tb.GetBindingExpression(TextBox.TextProperty);
                if (be == null) return;

                // Copies the text still in the box to the bound source now, without waiting for
                // the binding's own update trigger.
                be.UpdateSource();
            }
            catch (Exception ex)
            {
                // Failures are logged under the class and method name and are not rethrown.
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion
    }
}
