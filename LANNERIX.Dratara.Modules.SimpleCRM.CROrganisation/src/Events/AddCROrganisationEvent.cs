/*
 * Declares a Prism composite event type whose payload is one CROrganisation, with no added
 * members.
 */
using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.BusinessEntities;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.Events
{
    public class AddCROrganisationEvent : CompositePresentationEvent<BusinessEntities.CROrganisation>
    {
    }
}
