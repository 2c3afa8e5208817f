/*
 * Prism event whose payload is one HistoryTracker, delivered to every subscriber.
 */
namespace LANNERIX.Dratara.Modules.Framework.HistoryTracker.Events
{
    using BusinessEntities;

    using Microsoft.Practices.Prism.Events;

    public class AddHistoryTrackerEvent : CompositePresentationEvent<BusinessEntities.HistoryTracker>
    {
    }
}
