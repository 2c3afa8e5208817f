using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager
{
    /// <summary>
    /// Interaction logic for XConfigUIControlsDetailsView.xaml
    /// </summary>
    public partial class XConfigUIControlsDetailsView : Window, IXConfigUIControlsDetailsView
    {
        public XConfigUIControlsDetailsView()
        {
            InitializeComponent();
        }

        public XConfigUIControlsDetailsPresentationModel Model
        {
            get { return DataContext as XConfigUIControlsDetailsPresentationModel; }
            set { DataContext = value; }
        }

        public void UpdateFocusedControl()
        {
            try
            {
                TextBox focused = Keyboard.FocusedElement as TextBox;
                if (focused == null) return;
                System.Windows.Data.BindingExpression be = focused.GetBindingExpression(TextBox.TextProperty);
                if (be == null) return;
                be.UpdateSource();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        public void Close(bool dialogResult)
        {
            DialogResult = dialogResult;
            Close();
        }
    }
}
