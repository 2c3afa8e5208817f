using System;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.Empty
{
    public partial class EmptyFindView : UserControl, IEmptyFindView
    {
        public EmptyFindView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The presenter is stored as DataContext, so the panel's bindings resolve against it.
        /// </summary>
        public IEmptyFindPresenter Presenter
        {
            get { return (IEmptyFindPresenter)this.DataContext; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Pushes the focused TextBox's text to its binding source before a search.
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
    }
}
