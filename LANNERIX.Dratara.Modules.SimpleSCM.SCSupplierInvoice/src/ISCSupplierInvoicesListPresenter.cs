using System.Collections.ObjectModel;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice
{
    public interface ISCSupplierInvoicesListPresenter
    {
        ISCSupplierInvoicesListView View { get; set; }

        ObservableCollection<SCSupplierInvoiceHeader> Model { get; set; }

        void FindSCSupplierInvoice(SCSupplierInvoiceQuery scSupplierInvoiceQuery);

        void OpenSCSupplierInvoice(SCSupplierInvoiceHeader scSupplierInvoiceHeader);
    }
}
