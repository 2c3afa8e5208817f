/*
 * Connects a product list view to the product service: it re-raises the view's select and open
 * events as its own, and on a search it fills the view's model with the products that match a
 * template product.
 */
using System;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.Services;
using LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProduct
{
    public class SCProductsListPresenter : ISCProductsListPresenter
    {
        private ISCProductService scProductService;
        private ISCProductsListView view;

        public SCProductsListPresenter(ISCProductsListView view, ISCProductService SCProductService)
        {
            View = view;
            // Each handler reads the presenter's event when the view raises it, so subscribers
            // added after construction still receive it.
            View.SCProductSelected += delegate(object sender, DataEventArgs<BusinessEntities.SCProduct> e) { SCProductSelected(sender, e); };
            View.SCProductOpened += delegate(object sender, DataEventArgs<BusinessEntities.SCProduct> e) { SCProductOpened(sender, e); };
            scProductService = SCProductService;
        }

        public ISCProductsListView View
        {
            get
            {
                return view;
            }
            set
            {
                view = value;
            }
        }


        /// <summary>
        /// Starting with an empty delegate means raising the event with no subscribers does
        /// nothing.
        /// </summary>
        public event EventHandler<DataEventArgs<BusinessEntities.SCProduct>> SCProductSelected = delegate { };

        public event EventHandler<DataEventArgs<BusinessEntities.SCProduct>> SCProductOpened = delegate { };

        public void FindSCProduct(BusinessEntities.SCProduct scProduct) 
        {
            // Sets the view's whole model to the collection the service returns.
            View.Model = scProductService.RetrieveSCProducts(scProduct);
        }
    }
}
