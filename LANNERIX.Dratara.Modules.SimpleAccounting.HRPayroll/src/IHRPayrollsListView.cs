using System;
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll
{
    public interface IHRPayrollsListView
    {
        /// <summary>
        /// Opened is for opening an entry for editing, while Selected only reports a change of
        /// the current row.
        /// </summary>
        event EventHandler<DataEventArgs<HRPayrollHeader>> HRPayrollOpened;

        event EventHandler<DataEventArgs<HRPayrollHeader>> HRPayrollSelected;

        /// <summary>
        /// The list presenter; the view shows its Model collection.
        /// </summary>
        IHRPayrollsListPresenter Model { get; set; }
    }
}
