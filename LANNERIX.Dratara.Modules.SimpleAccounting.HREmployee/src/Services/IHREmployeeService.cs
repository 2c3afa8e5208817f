using System.Collections.ObjectModel;
using System.Data;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee.Services
{
    public interface IHREmployeeService
    {
        ObservableCollection<BusinessEntities.HREmployee> RetrieveHREmployees();

        /// <summary>
        /// The employees whose names contain the template's FirstNameEn, with its StatusID when
        /// that is above zero; newest date of birth first.
        /// </summary>
        ObservableCollection<BusinessEntities.HREmployee> RetrieveHREmployees(BusinessEntities.HREmployee templateEmployee);

        /// <summary>
        /// The employee's data as a data set for Word mail merge.
        /// </summary>
        DataSet RetrieveHREmployeeAsDataset(int employeeID);
    }
}
