using System;
using System.Reflection;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque
{
    /// <summary>
    /// Wires the cheques screen to its list presenter; the list view becomes the screen's header.
    /// </summary>
    public class FiChequesPresenter
    {
        IFiChequesListPresenter listPresenter;

        public FiChequesPresenter(IFiChequesView view, IFiChequesListPresenter listPresenter)
        {
            try
            {
                this.View = view;
                this.listPresenter = listPresenter;
                this.View.SetHeader(this.listPresenter.View);
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        public IFiChequesView View { get; set; }
    }
}
