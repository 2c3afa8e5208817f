/*
 * Declares a Prism aggregator event whose subscribers receive an Empty business entity as payload.
 */
using LANNERIX.Dratara.Modules.SimpleAccounting.Empty.BusinessEntities;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.Empty.Events
{
    public class FindEmptyEvent : CompositePresentationEvent<BusinessEntities.Empty>
    {}
}
