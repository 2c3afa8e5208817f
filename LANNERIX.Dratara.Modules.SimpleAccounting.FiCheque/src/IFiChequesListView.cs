/*
 * A list view contract that holds the displayed cheques as an ObservableCollection, so bound
 * controls see adds and removes, and raises separate open and select events carrying a FiCheque.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using Microsoft.Practices.Prism.Events;
using Unity;
using LANNERIX.Dratara.Framework.Infrastructure;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque
{
    public interface IFiChequesListView
    {
        event EventHandler<DataEventArgs<BusinessEntities.FiCheque>> ChequeOpened;
        event EventHandler<DataEventArgs<BusinessEntities.FiCheque>> ChequeSelected;
        ObservableCollection<BusinessEntities.FiCheque> Model { set; get; }
    }
}
