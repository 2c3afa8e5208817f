/*
 * Contract for the outer view, which embeds a list view as its header.
 */
namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode
{
    public interface IHRPayrollCodesView
    {
        void SetHeader(IHRPayrollCodesListView crPayrollCodesListView);
    }
}
