/*
 * Pairs a cheque search view with the FiChequeQuery that holds its criteria, and the find view
 * points back to this presenter through its own Presenter property.
 */
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Infrastructure;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.Events;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque
{
    public interface IFiChequesFindPresenter
    {
        IFiChequesFindView View { get; set; }

        FiChequeQuery Model { get; set; }
    }
}
