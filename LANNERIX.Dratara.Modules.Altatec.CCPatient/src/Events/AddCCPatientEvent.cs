/*
 * Declares a Prism event whose payload is a business-layer CCPatient, for publishing and
 * subscribing to added patients.
 */
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.Altatec.CCPatient.BusinessEntities;
namespace LANNERIX.Dratara.Modules.Altatec.CCPatient.Events
{
    public class AddCCPatientEvent : CompositePresentationEvent<BusinessEntities.CCPatient>
    {
        public AddCCPatientEvent()
        {

        }
    }
}
