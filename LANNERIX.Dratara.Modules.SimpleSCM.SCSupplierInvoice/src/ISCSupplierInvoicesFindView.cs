namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice
{
    /// <summary>
    /// Search panel; DisplayError shows a message box and returns false.
    /// </summary>
    public interface ISCSupplierInvoicesFindView
    {
        ISCSupplierInvoicesFindPresenter Presenter { get; set; }

        bool DisplayError(string MessageText, string CaptionText);

        void UpdateFocusedControl();
    }
}
