using System.Windows.Controls;

namespace LANNERIX.Dratara.Modules.RealEstate.REPlot
{
    public partial class REPlotsView : UserControl, IREPlotsView
    {
        public REPlotsView()
        {
            InitializeComponent();
        }

        public void SetHeader(IREPlotsListView rePlotsListView)
        {
            HeaderPanel.Content = rePlotsListView;
        }
    }
}
