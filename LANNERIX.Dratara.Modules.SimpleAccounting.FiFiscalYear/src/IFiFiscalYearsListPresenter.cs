using System;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear
{
    using FiFiscalYear = LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities.FiFiscalYear;

    public interface IFiFiscalYearsListPresenter
    {
        IFiFiscalYearsListView View { get; set; }

        void FindFiFiscalYear(FiFiscalYear template);

        event EventHandler<DataEventArgs<FiFiscalYear>> FiFiscalYearSelected;
        event EventHandler<DataEventArgs<FiFiscalYear>> FiFiscalYearOpened;
    }
}
