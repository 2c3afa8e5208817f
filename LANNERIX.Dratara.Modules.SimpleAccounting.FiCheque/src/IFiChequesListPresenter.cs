/*
 * A presenter contract for the cheque list: it owns a list view, raises separate selected and
 * opened events that carry the affected FiCheque, and runs a search from a FiChequeQuery.
 */
using System;
using System.Windows;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.Events;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.Services;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque
{
    public interface IFiChequesListPresenter
    {
        event EventHandler<DataEventArgs<BusinessEntities.FiCheque>> FiChequeSelected;
        event EventHandler<DataEventArgs<BusinessEntities.FiCheque>> FiChequeOpened;
        IFiChequesListView View { get; set; }

        void FindCheque(FiChequeQuery fiCheque);
    }
}
