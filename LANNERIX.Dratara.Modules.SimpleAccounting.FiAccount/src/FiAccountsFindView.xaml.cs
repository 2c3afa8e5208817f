/*
 * WPF find form whose Enter and Escape keys run the commands bound to its find and clear buttons.
 * Before either command runs, the focused text box's text is pushed into its bound source so the
 * command sees it. The presenter is held as the control's DataContext.
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;
using System.Reflection;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount
{
    public partial class FiAccountsFindView : UserControl, IFiAccountsFindView
    {
        #region --------------------------------- inintializetion

        public FiAccountsFindView()
        {
            InitializeComponent();
        }

        #endregion
        #region --------------------------------- commits the focused text box's binding to its source

        public void UpdateFocusedControl()
        {
            try
            {
                TextBox _T = Keyboard.FocusedElement as TextBox;
                if (_T == null) return;
                // A TextBox Text binding by default updates its source only on lost focus, and a
                // key press keeps focus, so without this the command would read the old value.
                BindingExpression _B = _T.GetBindingExpression(TextBox.TextProperty);
                if (_B == null) return;
                _B.UpdateSource();
            }
            catch (Exception _Ex)
            {
                // Errors are logged with class and method name and swallowed, so the caller never
                // sees an exception.
                P2ExceptionHandler.LogException(_Ex, string.Format("{0}.{1}", GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }
        }

        #endregion


        #region ---------------------------- binding key press Enter and Esc keys

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The button's Command is invoked directly with a null parameter.
                if (e.Key == Key.Return && btnFiAccountFind.Command != null)
                {
                    UpdateFocusedControl();
                    btnFiAccountFind.Command.Execute(null);
                }
                if (e.Key == Key.Escape && btnFiAccountClr.Command != null)
                {
                    UpdateFocusedControl();
                    btnFiAccountClr.Command.Execute(null);
                }
            }
            catch (Exception _Ex)
            {
                P2ExceptionHandler.LogException(_Ex, string.Format("{0}.{1}", GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }
        }

        #endregion

        #region --------------------------------- store pointer of presenter

        public FiAccountsFindPresenter Presenter
        {
            // Yields null when no DataContext is set or it holds another type.
            get { return DataContext as FiAccountsFindPresenter; }
            set { DataContext = value; }
        }

        #endregion
    }
}
