namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll
{
    public interface IHRPayrollsFindView
    {
        IHRPayrollsFindPresenter Presenter { get; set; }

        //Interaction
        bool DisplayError(string MessageText, string CaptionText);
        void UpdateFocusedControl();
    }
}
