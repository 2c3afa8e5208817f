namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll
{
    public interface IHRPayrollsView
    {
        /// <summary>
        /// Places the given list view at the top of this view.
        /// </summary>
        void SetHeader(IHRPayrollsListView hrPayrollsListView);
    }
}
