/*
 * Contract for the find panel's presenter: it exposes its view and one HRPayrollCode entity as its
 * model.
 */
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode
{
    public interface IHRPayrollCodesFindPresenter
    {
        IHRPayrollCodesFindView View { get; set; }

        BusinessEntities.HRPayrollCode Model { get; set; }
    }
}
