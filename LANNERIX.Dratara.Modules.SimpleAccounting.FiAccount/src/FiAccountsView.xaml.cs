using System.Windows.Controls;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount
{
    public partial class FiAccountsView : UserControl, IFiAccountsView
    {
        public FiAccountsView()
        {
            InitializeComponent();
        }

        public void SetHeader(IFiAccountsListView fiAccountsListView)
        {
            HeaderPanel.Content = fiAccountsListView;
        }
    }
}
