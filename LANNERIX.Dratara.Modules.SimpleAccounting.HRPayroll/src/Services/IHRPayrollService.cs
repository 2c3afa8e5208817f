using System.Collections.Generic;
using System.Collections.ObjectModel;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.Services
{
    public interface IHRPayrollService
    {
        /// <summary>
        /// The payroll headers matching the criteria, newest payment date first.
        /// </summary>
        ObservableCollection<HRPayrollHeader> RetrieveHRPayrolls(HRPayrollQuery query);

        /// <summary>
        /// The payroll codes matching the template, as the payroll code module reads them.
        /// </summary>
        IEnumerable<HRPayrollCode.BusinessEntities.HRPayrollCode> RetrieveHRPayrollCodes(HRPayrollCode.BusinessEntities.HRPayrollCode templatePayrollCode);
    }
}
