/*
 * List view contract exposing an observable SCProduct collection as its model and the same two
 * events as the presenter interface.
 */
using System;
using System.Collections.ObjectModel;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.SimpleSCM.SCProductStock.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProductStock
{
    public interface ISCProductsListView
    {
        ObservableCollection<SCProduct> Model { get; set; }

        event EventHandler<DataEventArgs<SCProduct>> SCProductOpened;
        event EventHandler<DataEventArgs<SCProduct>> SCProductSelected;
    }
}
