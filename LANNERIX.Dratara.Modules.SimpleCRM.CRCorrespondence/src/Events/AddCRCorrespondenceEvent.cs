using LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.BusinessEntities;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.Events
{
    /// <summary>
    /// Prism event published to request adding an correspondence.
    /// </summary>
    public class AddCRCorrespondenceEvent : CompositePresentationEvent<BusinessEntities.CRCorrespondence>
    {
    }
}
