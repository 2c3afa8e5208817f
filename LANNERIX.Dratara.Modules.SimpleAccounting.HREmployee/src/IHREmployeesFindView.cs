namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee
{
    public interface IHREmployeesFindView
    {
        IHREmployeesFindPresenter Presenter { get; set; }

        //Interaction
        bool DisplayError(string MessageText, string CaptionText);
        void UpdateFocusedControl();
    }
}
