namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice
{
    /// <summary>
    /// Outer supplier invoice view whose header is the list view.
    /// </summary>
    public interface ISCSupplierInvoicesView
    {
        void SetHeader(ISCSupplierInvoicesListView SCSupplierInvoicesListView);
    }
}
