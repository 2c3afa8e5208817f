/*
 * Code-behind for a container view whose header panel shows whatever list view the caller passes
 * in.
 */
using System.Windows;
using System.Windows.Controls;


namespace LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation
{
    /// <summary>
    /// Interaction logic for CROrganisationsView.xaml
    /// </summary>
    public partial class CROrganisationsView : UserControl, ICROrganisationsView
    {
       
          
        public CROrganisationsView()
        {
            InitializeComponent();
        }
        public void SetHeader(ICROrganisationsListView crOrganisationsListView)
        {
            // Assigning Content replaces any list view placed there earlier.
            HeaderPanel.Content = crOrganisationsListView;
        }
    }
}
