/*
 * Product list view contract: it raises open and select events and holds the shown products.
 */
namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProduct
{
    using System;
    using System.Collections.ObjectModel;
    using BusinessEntities;
    using Microsoft.Practices.Prism.Events;

    public interface ISCProductsListView
    {
        event EventHandler<DataEventArgs<SCProduct>> SCProductOpened;

        event EventHandler<DataEventArgs<SCProduct>> SCProductSelected;

        /// <summary>
        /// Observable, so added or removed items reach bound controls.
        /// </summary>
        ObservableCollection<SCProduct> Model { get; set; }
    }
}
