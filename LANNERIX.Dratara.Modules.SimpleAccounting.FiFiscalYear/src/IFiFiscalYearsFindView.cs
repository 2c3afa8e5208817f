using System;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear
{
    using FiFiscalYear = LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities.FiFiscalYear;

    public interface IFiFiscalYearsFindView
    {
        event EventHandler<DataEventArgs<FiFiscalYear>> FiFiscalYearFind;
        event EventHandler<DataEventArgs<FiFiscalYear>> FiFiscalYearAdd;
        event EventHandler<DataEventArgs<FiFiscalYear>> FiFiscalYearClear;
    }
}
