/*
 * Defines a Prism aggregator event whose payload is a single HRPayrollCode business entity.
 */
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.Events
{
    public class AddHRPayrollCodeEvent : CompositePresentationEvent<BusinessEntities.HRPayrollCode>
    {
    }
}
