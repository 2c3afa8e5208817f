/*
 * Lets the product search view reach its presenter, show errors and refresh focus.
 */
namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProduct
{
    public interface ISCProductsFindView
    {
        ISCProductsFindPresenter Presenter { get; set; }

        bool DisplayError(string MessageText, string CaptionText);

        void UpdateFocusedControl();
    }
}
