/*
 * Prism event whose CCPatient payload is the criteria for patient searches.
 */
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.Altatec.CCPatient.Events
{
    public class FindCCPatientEvent : CompositePresentationEvent<BusinessEntities.CCPatient>
    {}
}
