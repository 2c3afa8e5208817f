/*
 * Hosts the configurator layout. SetHeader places the list view as the content of HeaderPanel, and
 * ModulesPresenter calls it once during construction.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using LANNERIX.Dratara.Framework.Helper;




namespace LANNERIX.Dratara.Modules.Framework.ApplicationConfigurator
{
    public partial class ApplicationConfiguratorView : UserControl, IApplicationConfiguratorView
    {
        public ApplicationConfiguratorView()
        {
            InitializeComponent();
        }

        public void SetHeader(IApplicationConfiguratorListView ApplicationConfiguratorListView)
        {
            HeaderPanel.Content = ApplicationConfiguratorListView;
        }



    }
}
