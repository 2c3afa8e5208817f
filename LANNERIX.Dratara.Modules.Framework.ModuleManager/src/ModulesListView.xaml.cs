using System;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Practices.Prism.Events;
using ModuleBO = LANNERIX.Dratara.Modules.Framework.ModuleManager.BusinessEntities.Module;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager
{
    /// <summary>
    /// Interaction logic for ModulesListView.xaml
    /// </summary>
    public partial class ModulesListView : UserControl, IModulesListView
    {
        public ModulesListView()
        {
            InitializeComponent();
        }

        public event EventHandler<DataEventArgs<ModuleBO>> ModuleSelected = delegate { };
        public event EventHandler<DataEventArgs<ModuleBO>> ModuleOpened = delegate { };

        /// <summary>
        /// The list presenter; setting it again rebinds to a new module collection.
        /// </summary>
        public ModulesListPresenter Model
        {
            get { return DataContext as ModulesListPresenter; }
            set
            {
                DataContext = null;
                DataContext = value;
            }
        }

        private void ModulesList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ModuleBO module = ModulesList.SelectedItem as ModuleBO;
            if (module != null)
                ModuleSelected(this, new DataEventArgs<ModuleBO>(module));
        }

        /// <summary>
        /// A double-click on a row opens the module's details.
        /// </summary>
        private void ModulesList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ModuleBO module = ModulesList.SelectedItem as ModuleBO;
            if (module != null)
                ModuleOpened(this, new DataEventArgs<ModuleBO>(module));
        }
    }
}
