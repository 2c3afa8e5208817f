/*
 * Declares a Prism composite event type carrying a single CROrganisation payload and adding no
 * behaviour.
 */
using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.BusinessEntities;
using Microsoft.Practices.Prism.Events;


namespace LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.Events
{
    public class FindCROrganisationEvent : CompositePresentationEvent<BusinessEntities.CROrganisation>
    {
    }
}
