namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee
{
    public interface IHREmployeesView
    {
        /// <summary>
        /// Places the given list view at the top of this view.
        /// </summary>
        void SetHeader(IHREmployeesListView hrEmployeesListView);
    }
}
