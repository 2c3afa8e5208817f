using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.Altatec.BedList.BusinessEntities;
namespace LANNERIX.Dratara.Modules.Altatec.BedList.Events
{
    /// <summary>
    /// Prism event whose payload is the bed that was added.
    /// </summary>
    public class AddBedListEvent : CompositePresentationEvent<BusinessEntities.BedList>
    {
        public AddBedListEvent()
        {

        }
    }
}
