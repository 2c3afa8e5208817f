using System.Windows;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice
{
    /// <summary>
    /// Modal invoice dialog driven by SCSupplierInvoicesDetailsPresentationModel.
    /// </summary>
    public interface ISCSupplierInvoicesDetailsView
    {
        SCSupplierInvoicesDetailsPresentationModel Model { get; set; }
        bool? ShowDialog();
        FlowDirection FlowDirection { get; set; }
        bool AskSave();
        bool YellowStatusWarning(string MessageText, string CaptionText);
        void UpdateFocusedControl();
        SCSupplierInvoiceItem SelectedPayrollItem { get; }
    }
}
