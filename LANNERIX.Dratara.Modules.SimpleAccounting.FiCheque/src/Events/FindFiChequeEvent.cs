/*
 * A Prism publish/subscribe event whose payload is a FiChequeQuery of cheque search criteria.
 */
namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.Events
{
    using LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.BusinessEntities;

    public class FindFiChequeEvent : Microsoft.Practices.Prism.Events.CompositePresentationEvent<FiChequeQuery>
    { 
       
    }
}
