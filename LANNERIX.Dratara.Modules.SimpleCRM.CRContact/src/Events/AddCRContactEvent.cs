using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact.Events
{
    /// <summary>
    /// Prism event published to request adding a contact.
    /// </summary>
    public class AddCRContactEvent : CompositePresentationEvent<BusinessEntities.CRContact>
    {
    }
}
