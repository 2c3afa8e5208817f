namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee
{
    using System;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;

    using LANNERIX.Dratara.Framework.Helper;

    public partial class HREmployeesFindView : UserControl,IHREmployeesFindView
    {
        public HREmployeesFindView()
        {
            InitializeComponent();
        }

        #region IHREmployeesFindView Members
        /// <summary>
        /// The presenter is stored as DataContext, so the form's bindings resolve against it.
        /// </summary>
        public IHREmployeesFindPresenter Presenter
        {
            set { this.DataContext = value; }
            get { return (IHREmployeesFindPresenter)this.DataContext; }
        }
        #endregion

        /// <summary>
        /// Enter runs the Find command and Escape runs the Clear command, each with the presenter
        /// as parameter. Both menu items need a Command assigned before these keys are pressed.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                this.btnHREmployeeFind.Command.Execute(this.Presenter);
            }
            if (e.Key == Key.Escape)
            {
                this.btnHREmployeeClr.Command.Execute(this.Presenter);
            }
        }

        #region IHREmployeesFindView Members
        /// <summary>
        /// Always returns false, after the user closes the box. Right-to-left layouts get
        /// RtlReading.
        /// </summary>
        public bool DisplayError(string MessageText, string CaptionText)
        {
            MessageBoxOptions options = MessageBoxOptions.None;
            if (FlowDirection == FlowDirection.RightToLeft)
                options = MessageBoxOptions.RtlReading;
            MessageBoxResult rslt = MessageBox.Show(MessageText, CaptionText , MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK, options);
            return false;
        }

        /// <summary>
        /// Pushes the focused TextBox's text to its binding source, so text typed without leaving
        /// the box is used. Other control types are skipped. Errors are logged and not rethrown.
        /// </summary>
        public void UpdateFocusedControl()
        {
            try
            {
                TextBox txt = Keyboard.FocusedElement as TextBox;
                if (txt != null)
                {
                    BindingExpression be = txt.GetBindingExpression(TextBox.TextProperty);

                    if (be != null)
                    {
                        be.UpdateSource();
                    }
                } 
            }
            catch (Exception e)
            {
                P2ExceptionHandler.LogException(e, string.Format("{0}.{1}", this.GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }         
        }    
        #endregion    
    }
}
