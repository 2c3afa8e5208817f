/*
 * Loads the XAML layout, then shows whichever contacts list view SetHeader receives inside the
 * header panel.
 */
namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact
{
    public partial class CRContactsView : ICRContactsView
    {
        public CRContactsView()
        {
            InitializeComponent();
        }

        public void SetHeader(ICRContactsListView crContactsListView)
        {
            HeaderPanel.Content = crContactsListView;
        }
    }
}
