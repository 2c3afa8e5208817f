/*
 * Contract for the list presenter: it exposes the list view and a find operation taking one
 * HRPayrollCode entity.
 */
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.BusinessEntities;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode
{
    public interface IHRPayrollCodesListPresenter
    {
        IHRPayrollCodesListView View { get; set; }
        void FindHRPayrollCode(BusinessEntities.HRPayrollCode hrPayrollCode);
    }
}
