/*
 * Hosts the bed lists screen: the constructor loads the XAML layout, and SetHeader places the
 * given list view into HeaderPanel as its content.
 */
using System.Windows;
using System.Windows.Controls;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.Altatec.BedList
{
    /// <summary>
    /// Interaction logic for BedListsView.xaml
    /// </summary>
    public partial class BedListsView : UserControl, IBedListsView
    {
        public BedListsView()
        {
            InitializeComponent();
        }

        #region IBedListsView Members

        public void SetHeader(IBedListsListView crBedListsListView )
        {
            HeaderPanel.Content = crBedListsListView;
        }

        #endregion
    }
}
