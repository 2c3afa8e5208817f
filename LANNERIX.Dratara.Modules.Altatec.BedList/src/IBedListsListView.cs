using System;
using System.Collections.ObjectModel;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.Altatec.BedList
{
    using LANNERIX.Dratara.Modules.Altatec.BedList.BusinessEntities;

    /// <summary>
    /// BedListsListView keeps Model as its DataContext and raises these events on row selection
    /// and row double-click.
    /// </summary>
    public interface IBedListsListView
    {
        ObservableCollection<BedList> Model { get; set;}
		event EventHandler<DataEventArgs<BedList>> BedListSelected;
		event EventHandler<DataEventArgs<BedList>> BedListOpened;
    }
}
