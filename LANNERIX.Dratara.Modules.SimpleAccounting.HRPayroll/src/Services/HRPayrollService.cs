using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.DAL;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.Properties;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.Services;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayroll.Services
{
    /// <summary>
    /// Reads payroll headers through a fresh data context per call; payroll codes come from the
    /// payroll code module's service.
    /// </summary>
    public class HRPayrollService : IHRPayrollService
    {
        private readonly IHRPayrollCodeService payrollCodeService = new HRPayrollCodeService();

        public ObservableCollection<BusinessEntities.HRPayrollHeader> RetrieveHRPayrolls(HRPayrollQuery query)
        {
            var headers = new ObservableCollection<BusinessEntities.HRPayrollHeader>();
            var entityConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);

            using (var db = new HRPayrollDataContext(entityConnectionString))
            {
                var rows = db.HRPayrollHeader.Where(h =>
                    (String.IsNullOrEmpty(query.PaymentNo) || h.PaymentNo.Contains(query.PaymentNo))
                    && (String.IsNullOrEmpty(query.PaymentDescription) || h.PaymentDescription.Contains(query.PaymentDescription))
                    && (query.FiscalYearID <= 0 || h.FiscalYearID == query.FiscalYearID)
                    && (query.StatusID <= 0 || h.StatusID == query.StatusID)
                    && (query.PaymentDateStart == null || h.PaymentDate >= query.PaymentDateStart)
                    && (query.PaymentDateEnd == null || h.PaymentDate <= query.PaymentDateEnd))
                    .OrderByDescending(h => h.PaymentDate);
                foreach (var row in rows)
                    headers.Add(new BusinessEntities.HRPayrollHeader(row));
            }
            return headers;
        }

        public IEnumerable<HRPayrollCode.BusinessEntities.HRPayrollCode> RetrieveHRPayrollCodes(HRPayrollCode.BusinessEntities.HRPayrollCode templatePayrollCode)
        {
            return payrollCodeService.RetrieveHRPayrollCodes(templatePayrollCode);
        }
    }
}
