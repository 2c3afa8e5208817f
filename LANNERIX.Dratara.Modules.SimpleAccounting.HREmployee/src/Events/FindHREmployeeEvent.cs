using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee.Events
{
    /// <summary>
    /// Published by the find panel; the payload is the employee used as search template.
    /// </summary>
    public class FindHREmployeeEvent : CompositePresentationEvent<BusinessEntities.HREmployee>
    {
    }
}
