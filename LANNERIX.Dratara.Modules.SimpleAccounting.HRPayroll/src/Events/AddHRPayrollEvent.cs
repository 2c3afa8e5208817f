/*
 * Prism event carrying an HRPayrollHeader; the list presenter opens that header's details dialog.
 */
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.Events
{
    public class AddHRPayrollEvent : CompositePresentationEvent<HRPayrollHeader>
    {
    }
}
