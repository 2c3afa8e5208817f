using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.RealEstate.REPlot.Events
{
    /// <summary>
    /// Carries a new, empty plot to the list presenter, which opens it in the details dialog.
    /// </summary>
    public class AddREPlotEvent : CompositePresentationEvent<BusinessEntities.REPlot>
    {
    }
}
