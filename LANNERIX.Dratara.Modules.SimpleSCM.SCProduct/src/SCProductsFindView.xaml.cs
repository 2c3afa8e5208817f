/*
 * Code-behind for the product search control, which wires keyboard shortcuts and messages to a
 * presenter stored as the DataContext, so the XAML bindings and Presenter see the same object.
 * Return runs the find button's command and Escape runs the clear button's command, each with the
 * presenter as parameter. DisplayError shows an error box, switching to right-to-left reading when
 * the control flows right to left, and always returns false. UpdateFocusedControl pushes a focused
 * TextBox's text into its binding source; exceptions there are logged with the type and method
 * name rather than thrown.
 */
namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProduct
{
    using System;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Controls;
    using LANNERIX.Dratara.Framework.Helper;
    using LANNERIX.Dratara.Framework.Helper.Workflows;


    /// <summary>
    /// Interaction logic for SCProductsFindView.xaml
    /// </summary>
    public partial class SCProductsFindView : UserControl, ISCProductsFindView
    {
        public ISCProductsFindPresenter Presenter
        {
            get
            {
                return (ISCProductsFindPresenter)this.DataContext;
            }
            set
            {
                this.DataContext = value;
            }
        }


        public SCProductsFindView()
        {
            this.InitializeComponent();
        }
        
        void Control_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Return)
            {
                btnSCProductFind.Command.Execute(Presenter);
            }
            if (e.Key == System.Windows.Input.Key.Escape)
            {
                btnSCProductClr.Command.Execute(Presenter);
            }
        }
        /// <summary>
        /// display error method
        /// </summary>
        /// <param name="MessageText"></param>
        /// <param name="CaptionText"></param>
        /// <returns></returns>
        public bool DisplayError(string MessageText, string CaptionText)
        {
            var options = MessageBoxOptions.None;
            if (FlowDirection == FlowDirection.RightToLeft)
                options = MessageBoxOptions.RtlReading;
            var result = MessageBox.Show(MessageText, CaptionText, MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK, options);
            return false;
        }

        public void UpdateFocusedControl()
        {
            try
            {
                
                // Only a focused TextBox whose Text is bound is handled; anything else returns
                // without action.
                var currentElement = Keyboard.FocusedElement as TextBox;
                if (currentElement == null) return;
                var bindingExpression = currentElement.GetBindingExpression(TextBox.TextProperty);
                if (bindingExpression == null)
                    return;
                bindingExpression.UpdateSource();
            }
            catch (Exception ex)
            {
                 P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }
        }
    }
}
