using System.Collections.ObjectModel;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact
{
    /// <summary>
    /// The list screen's view; the presenter handles CRContactOpened and ignores CRContactSelected.
    /// </summary>
    public interface ICRContactsListView
    {
        event System.EventHandler<DataEventArgs<BusinessEntities.CRContact>> CRContactSelected;
        event System.EventHandler<DataEventArgs<BusinessEntities.CRContact>> CRContactOpened;

        /// <summary>
        /// The presenter replaces this whole collection on each search.
        /// </summary>
        ObservableCollection<BusinessEntities.CRContact> Model { get; set; }
    }
}
