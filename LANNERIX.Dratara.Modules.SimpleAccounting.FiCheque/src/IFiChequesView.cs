/*
 * A top-level cheque view contract, where SetHeader hands it a list view.
 */
namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque
{
    public interface IFiChequesView
    {
        void SetHeader(IFiChequesListView crChequesListView);
    }
}
