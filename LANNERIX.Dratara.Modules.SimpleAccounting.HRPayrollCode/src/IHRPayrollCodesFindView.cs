/*
 * Contract for the find panel's view, which links back to its presenter and can display errors.
 */
namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode
{
    public interface IHRPayrollCodesFindView
    {
        IHRPayrollCodesFindPresenter Presenter { get; set; }

        //Interaction
        bool DisplayError(string MessageText, string CaptionText);
        void UpdateFocusedControl();
    }
}
