using System;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.BusinessEntities;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice
{
    /// <summary>
    /// List view of the found invoices; its Model is the list presenter, whose Model holds the rows.
    /// </summary>
    public interface ISCSupplierInvoicesListView
    {
        event EventHandler<DataEventArgs<SCSupplierInvoiceHeader>> SCSupplierInvoiceSelected;

        event EventHandler<DataEventArgs<SCSupplierInvoiceHeader>> SCSupplierInvoiceOpened;

        ISCSupplierInvoicesListPresenter Model { get; set; }
    }
}
