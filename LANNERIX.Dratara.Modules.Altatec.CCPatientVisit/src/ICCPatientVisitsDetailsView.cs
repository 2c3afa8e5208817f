using System.Windows;

namespace LANNERIX.Dratara.Modules.Altatec.CCPatientVisit
{
    /// <summary>
    /// Details view contract, covering the dialog, save prompt, focus update and warnings.
    /// </summary>
    public interface ICCPatientVisitsDetailsView
    {
        CCPatientVisitsDetailsPresentationModel Model { get; set; }
        bool? ShowDialog();
        FlowDirection FlowDirection { get; set; }
        void UpdateFocusedControl();
        bool AskSave();
        void Close();
        bool YellowStatusWarning(string MessageText, string CaptionText);

    }
}
