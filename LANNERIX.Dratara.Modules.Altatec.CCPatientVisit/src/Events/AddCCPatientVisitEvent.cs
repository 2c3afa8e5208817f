/*
 * Declares a Prism aggregator event type carrying one CCPatientVisit payload.
 */
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.Events
{
  public class AddCCPatientVisitEvent : CompositePresentationEvent<BusinessEntities.CCPatientVisit>
  {
  }
}
