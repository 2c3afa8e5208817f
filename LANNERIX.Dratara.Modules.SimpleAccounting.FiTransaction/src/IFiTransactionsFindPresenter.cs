/*
 * Declares the contract for the find presenter. It holds a view and a FiTransactionQuery model,
 * and raises events carrying either a query to run or a header to add.
 */
using System;    
using BusinessEntities = LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.Services;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
	public interface IFiTransactionsFindPresenter
	{
		// Variables
		IFiTransactionsFindView View { get; set; }
		FiTransactionQuery Model { get; set; }
		
		// Events
		event EventHandler<DataEventArgs<FiTransactionQuery>> FiTransactionFind;
        /// <summary>
        /// Unlike FiTransactionFind, this event carries a FiTransactionHeader instead of a query.
        /// </summary>
        event EventHandler<DataEventArgs<FiTransactionHeader>> FiTransactionAdd;
	}
}
