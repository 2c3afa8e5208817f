/*
 * Contract for a modal details window: it holds a presentation model, opens with ShowDialog, and
 * can prompt to save or show a warning.
 */
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.Services;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode
{
    public interface IHRPayrollCodesDetailsView
    {
        HRPayrollCodesDetailsPresentationModel Model { get; set; }
        bool? ShowDialog();
        System.Windows.FlowDirection FlowDirection { get; set; }
        void UpdateFocusedControl();
        bool AskSave();
        void Close();

        bool YellowStatusWarning(string MessageText, string CaptionText);
    }
}
