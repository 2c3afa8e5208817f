using System.Windows.Controls;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager
{
    /// <summary>
    /// Interaction logic for ModulesView.xaml
    /// </summary>
    public partial class ModulesView : UserControl, IModulesView
    {
        public ModulesView()
        {
            InitializeComponent();
        }

        public void SetHeader(IModulesListView modulesListView)
        {
            HeaderPanel.Content = modulesListView;
        }
    }
}
