namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for HREmployeesView.xaml
    /// </summary>
    public partial class HREmployeesView : UserControl, IHREmployeesView
    {
        public HREmployeesView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Places the list view inside HeaderPanel and replaces any earlier content.
        /// </summary>
        public void SetHeader(IHREmployeesListView hrEmployeesListView)
        {
            HeaderPanel.Content = hrEmployeesListView;
        }
    }
}
