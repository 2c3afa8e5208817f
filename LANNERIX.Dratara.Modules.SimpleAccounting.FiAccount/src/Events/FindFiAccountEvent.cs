using Microsoft.Practices.Prism.Events;
namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Events
{
    /// <summary>
    /// Carries the find panel's template account to the list presenter.
    /// </summary>
    public class FindFiAccountEvent : CompositePresentationEvent<BusinessEntities.FiAccount>
    {
    }
}
