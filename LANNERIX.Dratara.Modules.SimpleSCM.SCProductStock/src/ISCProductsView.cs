/*
 * Contract for an outer view that SetHeader hands a list view.
 */
namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProductStock
{
    public interface ISCProductsView
    {
        void SetHeader(ISCProductsListView scProductsListView);
    }
}
