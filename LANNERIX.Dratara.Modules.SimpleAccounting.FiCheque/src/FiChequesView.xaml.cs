using System.Windows.Controls;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque
{
    public partial class FiChequesView : UserControl, IFiChequesView
    {
        public FiChequesView()
        {
            InitializeComponent();
        }

        public void SetHeader(IFiChequesListView crChequesListView)
        {
            HeaderPanel.Content = crChequesListView;
        }
    }
}
