namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.Events
{
    /// <summary>
    /// Carries a new cheque to the list presenter, which opens it in the details dialog.
    /// </summary>
    public class AddFiChequeEvent : Microsoft.Practices.Prism.Events.CompositePresentationEvent<BusinessEntities.FiCheque>
    {
    }
}
