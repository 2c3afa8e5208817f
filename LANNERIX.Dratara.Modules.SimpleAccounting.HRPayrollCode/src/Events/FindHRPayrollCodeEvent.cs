using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.Events
{
    /// <summary>
    /// Published by the find panel; the payload is the payroll code used as search template.
    /// </summary>
    public class FindHRPayrollCodeEvent : CompositePresentationEvent<BusinessEntities.HRPayrollCode>
    {
    }
}
