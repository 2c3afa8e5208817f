namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProduct
{
    using System;
    using System.Reflection;
    using System.Windows;
    using LANNERIX.Dratara.Framework.Helper;
    using LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.Services;
    using Microsoft.Practices.Prism.Events;
    using Unity;

    /// <summary>
    /// Presenter of the product screen: the list view is its header; finds go to the list
    /// presenter, and an opened (or added) product is shown in the details dialog.
    /// </summary>
    public class SCProductsPresenter
    {
        private readonly IUnityContainer container;
        private readonly ISCProductsListPresenter listPresenter;

        public SCProductsPresenter(ISCProductsView view, ISCProductsListPresenter listPresenter, IUnityContainer container)
        {
            this.container = container;
            this.listPresenter = listPresenter;
            View = view;
            this.listPresenter.SCProductOpened += this.OnSCProductOpened;
            View.SetHeader(listPresenter.View);
        }

        public ISCProductsView View { get; set; }

        public void OnSCProductFind(object sender, DataEventArgs<BusinessEntities.SCProduct> e)
        {
            listPresenter.FindSCProduct(e.Value);
        }

        /// <summary>
        /// Opens the product in the modal details dialog; failures are logged so the list stays
        /// usable.
        /// </summary>
        public void OnSCProductOpened(object sender, DataEventArgs<BusinessEntities.SCProduct> e)
        {
            try
            {
                ISCProductsDetailsView dialog = container.Resolve<ISCProductsDetailsView>();
                // The dialog edits a copy loaded by ProductID (blank for a new product), so the
                // list row changes only through the reload below.
                BusinessEntities.SCProduct product = new BusinessEntities.SCProduct(e.Value.ProductID);
                ISCProductService service = container.Resolve<ISCProductService>();
                SCProductsDetailsPresentationModel model = new SCProductsDetailsPresentationModel(dialog, product, service);
                ShowDetails(dialog);
                model.Dispose();

                // Show what the dialog saved in the list row.
                e.Value.FillMyObject();
                e.Value.OnAllPropertiesChanged();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Shows the dialog modally in the reading direction of the current language.
        /// </summary>
        private static void ShowDetails(ISCProductsDetailsView dialog)
        {
            dialog.FlowDirection = P2Translator.Culture.TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
            dialog.ShowDialog();
        }
    }
}
