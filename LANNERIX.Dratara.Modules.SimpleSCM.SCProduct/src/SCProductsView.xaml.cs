namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProduct
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for SCProductsView.xaml
    /// </summary>
    public partial class SCProductsView : UserControl, ISCProductsView
    {
        public SCProductsView()
        {
            InitializeComponent();
        }

        public void SetHeader(ISCProductsListView scProductsListView)
        {
            HeaderPanel.Content = scProductsListView;
        }
    }
}
