using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact
{
    /// <summary>
    /// Interaction logic for CRContactsFindView.xaml
    /// </summary>
    public partial class CRContactsFindView : UserControl, ICRContactsFindView
    {
        public CRContactsFindView()
        {
            InitializeComponent();
        }

        public ICRContactsFindPresenter Presenter
        {
            get { return (ICRContactsFindPresenter)DataContext; }
            set { DataContext = value; }
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter finds, Escape clears.
            if (e.Key == Key.Return)
                btnCRContactFind.Command.Execute(Presenter);
            if (e.Key == Key.Escape)
                btnCRContactClr.Command.Execute(Presenter);
        }

        /// <summary>
        /// Pushes the focused TextBox's text to the presenter; its binding updates only on LostFocus.
        /// </summary>
        public void UpdateFocusedControl()
        {
            try
            {
                TextBox focusedControl = Keyboard.FocusedElement as TextBox;
                if (focusedControl == null)
                    return;
                BindingExpression expression = focusedControl.GetBindingExpression(TextBox.TextProperty);
                if (expression != null)
                    expression.UpdateSource();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }
    }
}
