using System.Collections.ObjectModel;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll
{
    public interface IHRPayrollsListPresenter
    {
        IHRPayrollsListView View { get; set; }

        ObservableCollection<HRPayrollHeader> Model { get; set; }

        /// <summary>
        /// Fills the list with the payroll headers matching the criteria.
        /// </summary>
        void FindHRPayroll(HRPayrollQuery hrPayrollQuery);
    }
}
