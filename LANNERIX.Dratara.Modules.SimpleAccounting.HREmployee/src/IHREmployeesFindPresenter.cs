namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee
{
    public interface IHREmployeesFindPresenter
    {
        IHREmployeesFindView View { get; set; }

        /// <summary>
        /// The find criteria are entered into this employee and handed to the list presenter.
        /// </summary>
        BusinessEntities.HREmployee Model { get; set; }
    }
}
