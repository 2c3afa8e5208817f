/*
 * Product retrieval contract with two overloads, one without arguments and one taking a template
 * SCProduct, both returning observable collections.
 */
using System.Collections.ObjectModel;
using LANNERIX.Dratara.Modules.SimpleSCM.SCProductStock.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProductStock.Services
{
    public interface ISCProductService
    {
        ObservableCollection<SCProduct> RetrieveSCProducts();
        ObservableCollection<SCProduct> RetrieveSCProducts(SCProduct templateProduct);
    }
}
