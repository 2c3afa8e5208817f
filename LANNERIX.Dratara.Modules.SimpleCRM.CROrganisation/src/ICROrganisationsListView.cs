/*
 * List-view contract: the presenter assigns search results to Model, opens a modal details dialog
 * on CROrganisationOpened, and takes no action on CROrganisationSelected.
 */
using System.Collections.ObjectModel;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation
{
    using LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.BusinessEntities;

    public interface ICROrganisationsListView
    {
        event System.EventHandler<DataEventArgs<CROrganisation>> CROrganisationSelected;
        event System.EventHandler<DataEventArgs<CROrganisation>> CROrganisationOpened;
        ObservableCollection<CROrganisation> Model { get; set; }

    }
}
