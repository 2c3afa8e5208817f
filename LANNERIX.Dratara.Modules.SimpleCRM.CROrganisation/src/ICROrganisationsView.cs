/*
 * Organisations view contract whose only member, SetHeader, takes a list view.
 */
namespace LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation
{
    public interface ICROrganisationsView
    {
        void SetHeader(ICROrganisationsListView crOrganisationsListView);
    }
}
