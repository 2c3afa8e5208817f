/*
 * Contract for the list view: it holds the shown HRPayrollCode entities as a List and raises
 * separate opened and selected events, each carrying one entity.
 */
using Microsoft.Practices.Prism.Events;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.BusinessEntities;
using System;
using System.Collections.Generic;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode
{
    public interface IHRPayrollCodesListView
    {
        event EventHandler<DataEventArgs<BusinessEntities.HRPayrollCode>> HRPayrollCodeOpened;

        event EventHandler<DataEventArgs<BusinessEntities.HRPayrollCode>> HRPayrollCodeSelected;
        List<BusinessEntities.HRPayrollCode> Model { get; set; }
    }
}
