using System;
using System.Collections.ObjectModel;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee
{
    public interface IHREmployeesListView
    {
        /// <summary>
        /// Opened is for opening an entry for editing, while Selected only reports a change of
        /// the current row.
        /// </summary>
        event EventHandler<DataEventArgs<BusinessEntities.HREmployee>> HREmployeeOpened;

        event EventHandler<DataEventArgs<BusinessEntities.HREmployee>> HREmployeeSelected;

        ObservableCollection<BusinessEntities.HREmployee> Model { get; set; }
    }
}
