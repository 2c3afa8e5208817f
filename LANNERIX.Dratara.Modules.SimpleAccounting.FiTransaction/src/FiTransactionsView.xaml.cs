using System.Windows.Controls;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
    public partial class FiTransactionsView : UserControl, IFiTransactionsView
    {
        public FiTransactionsView()
        {
            InitializeComponent();
        }

        public void SetHeader(IFiTransactionsListView FiTransactionsListView)
        {
            HeaderPanel.Content = FiTransactionsListView;
        }
    }
}
