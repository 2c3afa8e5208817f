/*
 * Lets the products view take a list view to place as its header.
 */
namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProduct
{
    public interface ISCProductsView
    {
        void SetHeader(ISCProductsListView scProductsListView);
    }
}
