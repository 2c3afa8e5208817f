namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice
{
    /// <summary>
    /// Dialog for picking a product; the caller reads SelectedItem after ShowDialog returns true.
    /// </summary>
    public interface ISCSupplierInvoiceFindSCProductView
    {
        SCSupplierInvoiceFindSCProductPresentationModel Model { get; set; }
        LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.BusinessEntities.SCProduct SelectedItem { get; }
        bool? ShowDialog();
        void Close(bool dialogResult);
        void UpdateFocusedControl();
    }
}
