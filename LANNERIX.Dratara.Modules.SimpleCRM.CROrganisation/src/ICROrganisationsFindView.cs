/*
 * Find-view contract: keeps a back-reference to its presenter, shows captioned error messages,
 * updates focus.
 */
namespace LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation
{
    public interface ICROrganisationsFindView
    {
        ICROrganisationsFindPresenter Presenter { get; set; }

        bool DisplayError(string MessageText, string CaptionText);

        void UpdateFocusedControl();

   
    }
}
