using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll
{
    public interface IHRPayrollsFindPresenter
    {
        IHRPayrollsFindView View { get; set; }

        /// <summary>
        /// The criteria entered in the find panel, published to the list presenter.
        /// </summary>
        HRPayrollQuery Model { get; set; }
    }
}
