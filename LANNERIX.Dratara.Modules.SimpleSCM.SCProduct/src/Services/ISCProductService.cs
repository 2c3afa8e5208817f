/*
 * Fetches products as observable collections, either with no argument or from a template product.
 */
namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.Services
{
    using System.Collections.ObjectModel;
    using BusinessEntities;

    public interface ISCProductService
    {
        ObservableCollection<SCProduct> RetrieveSCProducts();

        ObservableCollection<SCProduct> RetrieveSCProducts(SCProduct templateProduct);
    }
}
