/*
 * Contract for the find view: presenter link, error display and focus.
 */
namespace LANNERIX.Dratara.Modules.Altatec.CCPatient
{
    public interface ICCPatientsFindView
    {
        ICCPatientsFindPresenter Presenter { get; set; }
        bool DisplayError(string MessageText,string CaptionText);
        void UpdateFocusedControl();
    }
}
