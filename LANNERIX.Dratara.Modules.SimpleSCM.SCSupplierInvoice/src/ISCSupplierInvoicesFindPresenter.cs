using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice
{
    /// <summary>
    /// The search panel's presenter; Model holds the criteria.
    /// </summary>
    public interface ISCSupplierInvoicesFindPresenter
    {
        ISCSupplierInvoicesFindView View { get; set; }

        SCSupplierInvoiceQuery Model { get; set; }
    }
}
