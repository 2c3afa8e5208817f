using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.RealEstate.REPlot.Events
{
    /// <summary>
    /// Carries the find panel's plot template to the list presenter.
    /// </summary>
    public class FindREPlotEvent : CompositePresentationEvent<BusinessEntities.REPlot>
    {
    }
}
