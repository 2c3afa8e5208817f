namespace LANNERIX.Dratara.Modules.Framework.LocalDrataraReport
{
    /// <summary>
    /// Interface to display the Local Dratara Reports.
    /// </summary>
    public interface ILocalDrataraReportsView
    {
        /// <summary>
        /// Method to Set the Page.
        /// </summary>
        /// <param name="URL">
        /// The page to set.
        /// </param>
        void SetPage(int URL);
    }
}
