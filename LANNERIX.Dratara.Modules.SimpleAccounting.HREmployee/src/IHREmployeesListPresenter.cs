namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee
{
    public interface IHREmployeesListPresenter
    {
        IHREmployeesListView View { get; set; }

        /// <summary>
        /// Fills the list with the employees matching the fields set on the template.
        /// </summary>
        void FindHREmployee(BusinessEntities.HREmployee hrEmployee);
    }
}
