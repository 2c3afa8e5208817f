/*
 * Links a find view to a CROrganisation model; the view references it back through Presenter.
 */
namespace LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation
{
    using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.BusinessEntities;

    public interface ICROrganisationsFindPresenter
    {
        ICROrganisationsFindView View { get; set; }

        CROrganisation Model { get; set; }
    }
}
