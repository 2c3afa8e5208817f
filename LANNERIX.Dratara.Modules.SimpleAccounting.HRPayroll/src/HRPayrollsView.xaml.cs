namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for HRPayrollsView.xaml
    /// </summary>
    public partial class HRPayrollsView : UserControl, IHRPayrollsView
    {
        public HRPayrollsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Places the list view inside HeaderPanel and replaces any earlier content.
        /// </summary>
        public void SetHeader(IHRPayrollsListView hrPayrollsListView)
        {
            HeaderPanel.Content = hrPayrollsListView;
        }
    }
}
