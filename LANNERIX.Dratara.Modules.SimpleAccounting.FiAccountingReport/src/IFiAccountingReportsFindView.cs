using System;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccountingReport
{
    /// <summary>
    /// The report category tree; raises the id of the category the user picks.
    /// </summary>
    public interface IFiAccountingReportsFindView
    {
        event EventHandler<DataEventArgs<int>> FiReportCategorySelect;
    }
}
