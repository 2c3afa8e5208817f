/*
 * A WPF user control implementing IApplicationConfiguratorListView. Model stores an
 * ApplicationConfiguratorPresenter as the DataContext, so the XAML bindings resolve against it,
 * and reads back null when the DataContext holds anything else. The double-click handler locates
 * the DataGridRow under the mouse.
 */
namespace LANNERIX.Dratara.Modules.Framework.ApplicationConfigurator
{
    /// <summary>
    /// Interaction logic for ApplicationConfiguratorListView.xaml
    /// </summary>
    public partial class ApplicationConfiguratorListView : System.Windows.Controls.UserControl, IApplicationConfiguratorListView
    {
        public ApplicationConfiguratorListView()
        {
            InitializeComponent();
        }

        public ApplicationConfiguratorPresenter Model
        {
            get { return this.DataContext as ApplicationConfiguratorPresenter; }
            set { this.DataContext = value; }
        }

        private void ModulesList_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
            }
        }


        private void ModulesList_DblClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Windows.DependencyObject DObject = (System.Windows.DependencyObject)e.OriginalSource;
            // Climbs from the clicked element until it reaches a DataGridRow or the tree root,
            // where GetParent yields null; null afterwards means the click was not inside a row.
            while ((DObject != null) && !(DObject is System.Windows.Controls.DataGridRow))
            {
                DObject = System.Windows.Media.VisualTreeHelper.GetParent(DObject);
            }
            if (DObject == null)
                return;
        }

    }
}
