/*
 * Reads employee rows through an HREmployeeDataContext that is opened for each call on a
 * connection string taken from configuration, and wraps each row in a BusinessEntities.HREmployee.
 * One overload returns every employee, and another filters by a template's search text and status.
 * Both sort by date of birth, newest first, and return an ObservableCollection. A third method
 * looks up one employee ID and hands the wrapped results to P2WordXMLFiller to get a DataSet.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Linq;
using LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee.DAL;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Framework.Helper.WordMailMerge;
using System.Data;
using System.Linq;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee.Services
{
    public class HREmployeeService : IHREmployeeService
    {
        #region IHREmployeeService Members

        public ObservableCollection<BusinessEntities.HREmployee> RetrieveHREmployees()
        {
            ObservableCollection<BusinessEntities.HREmployee> hrEmployees = new ObservableCollection<BusinessEntities.HREmployee>();

            string ConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
            using (HREmployeeDataContext dataContext = new HREmployeeDataContext(ConnectionString))
            {
                var itemsQuery = from hremployee in dataContext.HREmployee
                                 orderby hremployee.DateOfBirth descending
                                 select hremployee;

                // Enumerating here runs the query while the context is still open; if this loop
                // were moved after the using block, it would read from a disposed context.
                foreach (var dbItem in itemsQuery)
                    hrEmployees.Add(new BusinessEntities.HREmployee(dbItem));
            }
            return hrEmployees;
        }

        public ObservableCollection<BusinessEntities.HREmployee> RetrieveHREmployees(BusinessEntities.HREmployee templateEmployee)
        {
            ObservableCollection<BusinessEntities.HREmployee> hrEmployees = new ObservableCollection<BusinessEntities.HREmployee>();

            string ConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
            using (HREmployeeDataContext dataContext = new HREmployeeDataContext(ConnectionString))
            {
                // FirstNameEn of the template serves as the search text, matched
                // case-insensitively as a substring against all six English and Arabic first,
                // middle and last names. A null or empty text skips the name test, and the text
                // "al" would match a LastNameEn of "Halabi".
                var itemsQuery = from hremployee in dataContext.HREmployee
                                 where (String.IsNullOrEmpty(templateEmployee.FirstNameEn) || 
                                        hremployee.FirstNameEn.ToLower().Contains(templateEmployee.FirstNameEn.ToLower()) ||
                                        hremployee.FirstNameAr.ToLower().Contains(templateEmployee.FirstNameEn.ToLower()) || 
                                        hremployee.MiddleNameEn.ToLower().Contains(templateEmployee.FirstNameEn.ToLower()) ||
                                        hremployee.MiddleNameAr.ToLower().Contains(templateEmployee.FirstNameEn.ToLower()) || 
                                        hremployee.LastNameEn.ToLower().Contains(templateEmployee.FirstNameEn.ToLower()) ||
                                        hremployee.LastNameAr.ToLower().Contains(templateEmployee.FirstNameEn.ToLower())) &&
                                        (templateEmployee.StatusID <= 0 || templateEmployee.StatusID == hremployee.StatusID)
                                 orderby hremployee.DateOfBirth descending
                                 select hremployee;

                foreach (var dbItem in itemsQuery)
                    hrEmployees.Add(new BusinessEntities.HREmployee(dbItem));
            }
            return hrEmployees;
        }

        public DataSet RetrieveHREmployeeAsDataset(int employeeID)
        {
            DataSet dsFormElements = new DataSet();
            List<BusinessEntities.HREmployee> hrEmployees = new List<BusinessEntities.HREmployee>();
            string ConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
            using (HREmployeeDataContext dataContext = new HREmployeeDataContext(ConnectionString))
            {
                // The result is filtered only by EmployeeID, and an unknown ID gives an empty
                // list.
                var itemsQuery = from hremployee in dataContext.HREmployee
                                 where hremployee.EmployeeID == employeeID
                                 select hremployee;

                foreach (var dbItem in itemsQuery)
                    hrEmployees.Add(new BusinessEntities.HREmployee(dbItem));

                // This replaces the empty DataSet created above. It is built inside the using
                // block, from the entities collected there.
                dsFormElements = P2WordXMLFiller.GetDataSet<BusinessEntities.HREmployee>(hrEmployees);
            }
            return dsFormElements;
        }
        #endregion
    }
}
