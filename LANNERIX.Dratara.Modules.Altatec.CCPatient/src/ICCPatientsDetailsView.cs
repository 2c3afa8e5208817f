/*
 * Contract for the patient details dialog: model, modal display, save prompt, warning and closing.
 */
using System.Windows;

namespace LANNERIX.Dratara.Modules.Altatec.CCPatient
{
    public interface ICCPatientsDetailsView
    {
        CCPatientsDetailsPresentationModel Model { get; set; }
        bool? ShowDialog();
        FlowDirection FlowDirection { get; set; }
        void UpdateFocusedControl();
        bool AskSave();
        void Close();
        bool YellowStatusWarning(string MessageText, string CaptionText);

    }
}
