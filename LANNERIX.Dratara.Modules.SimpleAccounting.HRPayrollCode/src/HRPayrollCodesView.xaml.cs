namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for HRPayrollCodesView.xaml
    /// </summary>
    public partial class HRPayrollCodesView : UserControl, IHRPayrollCodesView
    {
        public HRPayrollCodesView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Places the list view inside HeaderPanel and replaces any earlier content.
        /// </summary>
        public void SetHeader(IHRPayrollCodesListView crPayrollCodesListView)
        {
            HeaderPanel.Content = crPayrollCodesListView;
        }
    }
}
