/*
 * Product list presenter contract: events report a selected or opened product wrapped in Prism
 * DataEventArgs, and FindSCProduct accepts a product to search for.
 */
namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProduct
{
    using System;
    using BusinessEntities;
    using Microsoft.Practices.Prism.Events;

    public interface ISCProductsListPresenter
    {
        event EventHandler<DataEventArgs<SCProduct>> SCProductSelected;

        event EventHandler<DataEventArgs<SCProduct>> SCProductOpened;

        ISCProductsListView View { get; set; }

        void FindSCProduct(SCProduct scProduct);
    }
}
