using System.Windows;
using System.Windows.Controls;


namespace LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence
{
    /// <summary>
    /// Interaction logic for CRCorrespondencesView.xaml
    /// </summary>
    public partial class CRCorrespondencesView : UserControl, ICRCorrespondencesView
    {
       
          
        public CRCorrespondencesView()
        {
            InitializeComponent();
        }
        public void SetHeader(ICRCorrespondencesListView crCorrespondencesListView)
        {
            // This replaces whatever the header held before, leaving the list view as its only
            // content.
            HeaderPanel.Content = crCorrespondencesListView;
        }
    }
}
