/*
 * Contract for loading HRPayrollCode entities, either with no argument or with a template entity
 * passed in, returning a List each way.
 */
using System.Collections.Generic;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.Services
{
    public interface IHRPayrollCodeService
    {
        List<BusinessEntities.HRPayrollCode> RetrieveHRPayrollCodes();
        List<BusinessEntities.HRPayrollCode> RetrieveHRPayrollCodes(BusinessEntities.HRPayrollCode templatePayrollCode);
    }
}
