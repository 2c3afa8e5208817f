/*
 * Contract for the list presenter: it exposes its view and raises selected and opened events, each
 * carrying one account in Prism's DataEventArgs.
 */
using System;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount
{
    public interface IFiAccountsListPresenter
    {
        IFiAccountsListView View { get; set; }

        event EventHandler<DataEventArgs<BusinessEntities.FiAccount>> FiAccountSelected;
        
        event EventHandler<DataEventArgs<BusinessEntities.FiAccount>> FiAccountOpened;
    }
}
