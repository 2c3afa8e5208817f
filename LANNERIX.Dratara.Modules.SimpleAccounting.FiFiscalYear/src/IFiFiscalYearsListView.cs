using System;
using System.Collections.ObjectModel;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear
{
    using FiFiscalYear = LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities.FiFiscalYear;

    public interface IFiFiscalYearsListView
    {
        ObservableCollection<FiFiscalYear> Model { get; set; }

        event EventHandler<DataEventArgs<FiFiscalYear>> FiFiscalYearSelected;
        event EventHandler<DataEventArgs<FiFiscalYear>> FiFiscalYearOpened;
    }
}
