using System.Windows;
using System.Windows.Controls;
using LANNERIX.Dratara.Framework.Infrastructure;
using LANNERIX.Dratara.Framework.Security;
using Microsoft.Practices.Prism.Regions;

namespace LANNERIX.Dratara.Framework.Layout
{
    /// <summary>
    /// The main window: the menu of modules, the find panel on the left and the module's main
    /// view beside it, both showing their region's views.
    /// </summary>
    public partial class Shell : Window
    {
        public Shell(IRegionManager regionManager)
        {
            InitializeComponent();
            FindRegion.ItemsSource = regionManager.Regions[RegionNames.FindRegion].Views;
            MainRegion.ItemsSource = regionManager.Regions[RegionNames.MainRegion].Views;
            MainMenu.ItemsSource = Bootstrapper.MenuItems();
        }

        private void OnModuleChosen(object sender, RoutedEventArgs e)
        {
            Bootstrapper.ShowModule(((MenuSubMenuItem)((MenuItem)sender).DataContext).ModuleName);
        }
    }
}
