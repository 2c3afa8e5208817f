/*
 * Contract for the list view: it holds the accounts it shows and raises selected and opened events
 * with the same signatures as the list presenter.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount
{
    public interface IFiAccountsListView
    {
        List<BusinessEntities.FiAccount> Model { get; set; }

        event EventHandler<DataEventArgs<BusinessEntities.FiAccount>> FiAccountOpened;

        event EventHandler<DataEventArgs<BusinessEntities.FiAccount>> FiAccountSelected;
    }
}
