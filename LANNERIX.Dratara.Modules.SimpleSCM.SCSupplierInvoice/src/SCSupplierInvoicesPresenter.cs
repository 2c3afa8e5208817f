using System;
using System.Reflection;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice
{
    /// <summary>
    /// Outer presenter of the invoice screen: the list presenter's view becomes its header. Finds
    /// and opens reach the list presenter through the event aggregator.
    /// </summary>
    public class SCSupplierInvoicesPresenter
    {
        private readonly ISCSupplierInvoicesListPresenter listPresenter;

        public SCSupplierInvoicesPresenter(ISCSupplierInvoicesView view, ISCSupplierInvoicesListPresenter listPresenter)
        {
            try
            {
                View = view;
                this.listPresenter = listPresenter;
                View.SetHeader(listPresenter.View);
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        public ISCSupplierInvoicesView View { get; set; }
    }
}
