using LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.Services;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque
{
    /// <summary>
    /// Behind the button a transaction screen hosts to reach the cheque of one transaction item.
    /// </summary>
    public class FiChequesTransactionButtonPresentationModel
    {
        private readonly IFiChequeService service;

        public FiChequesTransactionButtonPresentationModel(IFiChequesTransactionButtonView view, IFiChequeService service)
        {
            this.service = service;
            View = view;
            View.Presenter = this;
        }

        public IFiChequesTransactionButtonView View { get; set; }

        public BusinessEntities.FiCheque Cheque { get; private set; }

        /// <summary>
        /// Looks up the item's cheque; items not yet saved (id below -1) are found in the cheques'
        /// temporary storage.
        /// </summary>
        public void LoadCheque(int fiTransactionItemID)
        {
            Cheque = service.RetrieveChequeByTransactionItemID(fiTransactionItemID);
        }
    }
}
