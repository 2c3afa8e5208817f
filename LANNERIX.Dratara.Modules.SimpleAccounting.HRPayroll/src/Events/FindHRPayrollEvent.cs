using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.Events
{
    /// <summary>
    /// Published by the find panel; the payload is the search criteria.
    /// </summary>
    public class FindHRPayrollEvent : CompositePresentationEvent<HRPayrollQuery>
    {
    }
}
