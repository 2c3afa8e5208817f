/*
 * Read-side service that loads payroll codes through a short-lived HRPayrollCodeDataContext and
 * returns them as BusinessEntities.HRPayrollCode wrappers. Both methods build the entity
 * connection string from configuration, open a context, and copy each matched row into a wrapper
 * inside the using block. The context is disposed before the method returns, so the query has
 * fully run by then.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.DAL;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.Properties;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.Services {
    public class HRPayrollCodeService : IHRPayrollCodeService {

        public List<BusinessEntities.HRPayrollCode> RetrieveHRPayrollCodes() {
            var HRPayrollCodes = new List<BusinessEntities.HRPayrollCode>();
            var EntConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);

            using (var HRPayrollCodeContext = new HRPayrollCodeDataContext(EntConnectionString)) {
                // Identity projection: every row in the set is returned, with no filter.
                foreach (var HRPayrollCode in HRPayrollCodeContext.HRPayrollCode.Select(fy => fy))
                    HRPayrollCodes.Add(new BusinessEntities.HRPayrollCode(HRPayrollCode));
            }

            return HRPayrollCodes;
        }

        public List<BusinessEntities.HRPayrollCode> RetrieveHRPayrollCodes(BusinessEntities.HRPayrollCode templatePayrollCode) {
            var HRPayrollCodes = new List<BusinessEntities.HRPayrollCode>();
            var EntConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);

            using (var HRPayrollCodeContext = new HRPayrollCodeDataContext(EntConnectionString)) {
                // The template must not be null, since its properties are read in the filter. An
                // empty name skips the text test, and a status of zero or less skips the status
                // test. For example, name "Pay" with status 0 returns every row whose English name
                // contains "Pay"; status 2 further limits the result to rows with status 2.
                foreach (var HRPayrollCode in HRPayrollCodeContext.HRPayrollCode.Where(fy => (String.IsNullOrEmpty(templatePayrollCode.PayrollCodeNameEn) || fy.PayrollCodeNameEn.Contains(templatePayrollCode.PayrollCodeNameEn))
                                                                                             && (templatePayrollCode.StatusID <= 0 || templatePayrollCode.StatusID == fy.StatusID)))
                    HRPayrollCodes.Add(new BusinessEntities.HRPayrollCode(HRPayrollCode));
            }

            return HRPayrollCodes;
        }
    }
}
