using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.Events
{
    /// <summary>
    /// Prism event whose payload is a new invoice header to open in the details dialog.
    /// </summary>
    public class AddSCSupplierInvoiceEvent : CompositePresentationEvent<SCSupplierInvoiceHeader>
    {
    }
}
