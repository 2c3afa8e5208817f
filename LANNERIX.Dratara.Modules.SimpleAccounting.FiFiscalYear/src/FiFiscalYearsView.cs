using System.Windows.Controls;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.ViewModel;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear
{
    public partial class FiFiscalYearsView : IFiFiscalYearsView
    {
        public FiFiscalYearsView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The presenter will tell us which view to display in the view's
        /// HeaderPanel space.
        /// </summary>
        /// <param name="fiFiscalYearsListView"></param>
        public void SetHeader(IFiFiscalYearsListView fiFiscalYearsListView)
        {
            // Each call replaces the previous content of HeaderPanel, so only one list view is
            // shown at a time. Passing null empties the panel.
            this.HeaderPanel.Content = fiFiscalYearsListView;
        }
    }
}
