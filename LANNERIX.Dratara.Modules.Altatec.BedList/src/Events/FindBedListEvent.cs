using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.Altatec.BedList.Events
{
    /// <summary>
    /// Prism event whose payload is a bed used as search criteria; publishing it refills the
    /// list.
    /// </summary>
    public class FindBedListEvent : CompositePresentationEvent<BusinessEntities.BedList>
    {}
}
