/*
 * Implemented by the list presenter, whose FindCROrganisation replaces View.Model with the
 * service's results for the given criterion.
 */
namespace LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation
{
    using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.BusinessEntities;

    public interface ICROrganisationsListPresenter
    {
        ICROrganisationsListView View { get; set; }

        void FindCROrganisation(CROrganisation crOrganisation);
    }
}
