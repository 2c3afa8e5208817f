/*
 * Declares a contract for retrieving bed lists as observable collections, either with no arguments
 * or from a template bed list.
 */
using System.Collections.ObjectModel;
using LANNERIX.Dratara.Modules.Altatec.BedList.BusinessEntities;

namespace LANNERIX.Dratara.Modules.Altatec.BedList.Services
{
    public interface IBedListService
    {
        ObservableCollection<BusinessEntities.BedList> RetrieveBedLists();
        ObservableCollection<BusinessEntities.BedList> RetrieveBedLists(BusinessEntities.BedList templateBedList);
    }
}
