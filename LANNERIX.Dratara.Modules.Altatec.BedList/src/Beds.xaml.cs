using System.Windows.Controls;

namespace LANNERIX.Dratara.Modules.Altatec.BedList
{
    /// <summary>
    /// Interaction logic for Beds.xaml
    /// </summary>
    public partial class Beds : UserControl
    {
        /// <summary>
        /// Builds the ward tabs and fixed bed controls declared in Beds.xaml.
        /// </summary>
        public Beds()
        {
            InitializeComponent();
        }
    }
}
