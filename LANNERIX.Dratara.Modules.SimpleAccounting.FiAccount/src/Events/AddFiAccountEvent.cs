/*
 * Defines a Prism composite presentation event whose payload is a business-entity FiAccount; it
 * adds no members.
 */
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities;
using Microsoft.Practices.Prism.Events;
namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Events
{
    public class AddFiAccountEvent : CompositePresentationEvent<BusinessEntities.FiAccount>
    {

        
    }
}
