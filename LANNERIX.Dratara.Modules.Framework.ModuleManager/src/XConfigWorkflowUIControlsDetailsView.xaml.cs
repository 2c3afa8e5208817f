using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager
{
    /// <summary>
    /// Interaction logic for XConfigWorkflowUIControlsDetailsView.xaml
    /// </summary>
    public partial class XConfigWorkflowUIControlsDetailsView : Window, IXConfigWorkflowUIControlsDetailsView
    {
        public XConfigWorkflowUIControlsDetailsView()
        {
            InitializeComponent();
        }

        public XConfigWorkflowUIControlsDetailsPresentationModel Model
        {
            get { return DataContext as XConfigWorkflowUIControlsDetailsPresentationModel; }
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
