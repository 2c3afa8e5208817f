using System;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.Framework.LocalDrataraReport
{
    /// <summary>
    /// The category tree of the reports.
    /// </summary>
    public interface ILocalDrataraReportsFindView
    {
        /// <summary>
        /// Raised with the ID of the category the user selects.
        /// </summary>
        event EventHandler<DataEventArgs<int>> CYLocalDrataraReportSelect;
    }
}
