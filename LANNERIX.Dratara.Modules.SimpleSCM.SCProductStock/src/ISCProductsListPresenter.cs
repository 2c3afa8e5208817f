/*
 * List presenter contract that owns a list view, declares selected and opened events carrying an
 * SCProduct, and takes a product to find.
 */
using System;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.SimpleSCM.SCProductStock.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProductStock
{
    public interface ISCProductsListPresenter
    {
        ISCProductsListView View { get; set; }

        event EventHandler<DataEventArgs<SCProduct>> SCProductSelected;
        event EventHandler<DataEventArgs<SCProduct>> SCProductOpened;


        void FindSCProduct(SCProduct scProduct);
    }
}
