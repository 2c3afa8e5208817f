/*
 * Contract for a find view that holds its presenter, shows error prompts that return a bool, and
 * moves focus.
 */
namespace LANNERIX.Dratara.Modules.Framework.User
{
    public interface IUsersFindView
    {
        IUsersFindPresenter Presenter { get; set; }

        bool DisplayError(string MessageText, string CaptionText);

        void UpdateFocusedControl();
    }
}
