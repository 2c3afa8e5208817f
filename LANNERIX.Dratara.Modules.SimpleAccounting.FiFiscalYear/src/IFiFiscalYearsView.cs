namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear
{
    public interface IFiFiscalYearsView
    {
        /// <summary>
        /// Places the list view in the view's header.
        /// </summary>
        void SetHeader(IFiFiscalYearsListView fiFiscalYearsListView);
    }
}
