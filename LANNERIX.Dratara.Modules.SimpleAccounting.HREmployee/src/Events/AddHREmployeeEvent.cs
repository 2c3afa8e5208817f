/*
 * Declares a Prism aggregator event whose payload is one HREmployee business entity.
 */
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee.Events
{
    public class AddHREmployeeEvent : CompositePresentationEvent<BusinessEntities.HREmployee>
    {
    }
}
