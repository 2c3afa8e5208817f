/*
 * A Prism event with a CRContact payload, passed between publishers and subscribers through the
 * event aggregator.
 */
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.SimpleCRM.CRContact.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact.Events
{
    public class FindCRContactEvent : CompositePresentationEvent<BusinessEntities.CRContact>
    {
    }
}
