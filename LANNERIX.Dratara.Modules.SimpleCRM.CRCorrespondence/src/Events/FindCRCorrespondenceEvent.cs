/*
 * Prism composite event whose subscribers receive a single correspondence business entity as
 * payload.
 */
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.Events
{
    public class FindCRCorrespondenceEvent : CompositePresentationEvent<CRCorrespondence.BusinessEntities.CRCorrespondence>
    {
    }
}
