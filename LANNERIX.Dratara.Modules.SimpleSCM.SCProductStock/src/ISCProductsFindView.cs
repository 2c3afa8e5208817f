/*
 * Find view contract whose Presenter property mirrors the presenter's View property, so each
 * references the other.
 */
namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProductStock
{
    public interface ISCProductsFindView
    {
        ISCProductsFindPresenter Presenter { get; set; }

        bool DisplayError(string MessageText, string CaptionText);
        void UpdateFocusedControl();
    }
}
