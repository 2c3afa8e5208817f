/*
 * Declares a Prism event whose payload is an SCSupplierInvoiceQuery; the class adds no members of
 * its own.
 */
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.Events
{
    public class FindSCSupplierInvoiceEvent : CompositePresentationEvent<SCSupplierInvoiceQuery>
    {        
    }
}
