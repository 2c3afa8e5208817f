/*
 * Contract for fetching supplier invoice headers, either all of them or only those matching a
 * query object, and for looking up products that match a template product.
 */
using System.Collections.ObjectModel;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.Services
{
    public interface ISCSupplierInvoiceService
    {
        ObservableCollection<SCSupplierInvoiceHeader> RetrieveSCSupplierInvoices();
        ObservableCollection<SCSupplierInvoiceHeader> RetrieveSCSupplierInvoices(SCSupplierInvoiceQuery templateSCSupplierInvoiceQuery);

        /// <summary>
        /// Results are observable collections, so lists bound to them see later additions and
        /// removals.
        /// </summary>
        ObservableCollection<SCProduct.BusinessEntities.SCProduct> RetrieveSCProducts(SCProduct.BusinessEntities.SCProduct templateProduct);

    }
}
