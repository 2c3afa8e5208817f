namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice
{
    /// <summary>
    /// Modal dialog for one invoice item; Close(true) ends ShowDialog with true.
    /// </summary>
    public interface ISCSupplierInvoiceItemsDetailsView
    {
        SCSupplierInvoiceItemDetailsPresentationModel Model { get; set; }
        bool? ShowDialog();
        void Close(bool dialogResult);
        bool AskSave();
        bool YellowStatusWarning(string MessageText, string CaptionText);
        void UpdateFocusedControl();
    }
}
