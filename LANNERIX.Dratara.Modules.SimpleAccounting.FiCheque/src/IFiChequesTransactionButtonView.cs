/*
 * A view contract that carries its FiChequesTransactionButtonPresentationModel as a readable,
 * settable property.
 */
namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque
{
    public interface IFiChequesTransactionButtonView
    {
        FiChequesTransactionButtonPresentationModel Presenter { set; get; }
        
    }
}
