using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccountingReport
{
    /// <summary>
    /// Holds the reports view that Show places in the main region.
    /// </summary>
    public class FiAccountingReportsPresenter
    {
        public FiAccountingReportsPresenter(IFiAccountingReportsView view)
        {
            View = view;
        }

        public IFiAccountingReportsView View { get; set; }

        /// <summary>
        /// Handler of the find view's category event: lists that category's reports.
        /// </summary>
        public void OnFiReportCategorySelected(object sender, DataEventArgs<int> e)
        {
            View.SetPage(e.Value);
        }
    }
}
