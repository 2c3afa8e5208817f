namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccountingReport
{
    /// <summary>
    /// The list of the accounting reports of one category.
    /// </summary>
    public interface IFiAccountingReportsView
    {
        /// <summary>
        /// Lists the reports of the category with this id.
        /// </summary>
        void SetPage(int URL);
    }
}
