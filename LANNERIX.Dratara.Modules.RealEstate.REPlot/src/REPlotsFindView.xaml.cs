using System;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.RealEstate.REPlot
{
    public partial class REPlotsFindView : UserControl, IREPlotsFindView
    {
        public REPlotsFindView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The presenter is stored as DataContext, so the panel's bindings resolve against it.
        /// </summary>
        public IREPlotsFindPresenter Presenter
        {
            get { return (IREPlotsFindPresenter)this.DataContext; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Enter runs Find and Escape runs Clear, with the presenter as parameter.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return && btnREPlotFind.Command != null)
                btnREPlotFind.Command.Execute(this.Presenter);
            if (e.Key == Key.Escape && btnREPlotClr.Command != null)
                btnREPlotClr.Command.Execute(this.Presenter);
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
                        be.UpdateSource();
                }
            }
            catch (Exception e)
            {
                P2ExceptionHandler.LogException(e, string.Format("{0}.{1}", this.GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }
        }
    }
}
