/*
 * Code-behind for the reception list view; the constructor only loads the layout defined in XAML.
 */
using System.Windows.Controls;

namespace LANNERIX.Dratara.Modules.Altatec.BedList
{
    /// <summary>
    /// Interaction logic for ReceptionListView.xaml
    /// </summary>
    public partial class ReceptionListView : UserControl
    {
        public ReceptionListView()
        {
            InitializeComponent();
        }
    }
}
