namespace LANNERIX.Dratara.Framework.Helper
{
    /// <summary>
    /// Values shared by the modules.
    /// </summary>
    public static class GeneralEnums
    {
        /// <summary>
        /// The reserved status IDs every document workflow shares (999903 is Discarded, see
        /// WorkflowStatusConsts). A document can be edited only while it is Entered or Returned.
        /// </summary>
        public enum ReservedDocumentStatus
        {
            Entered = 999901,
            Returned = 999902
        }
    }
}
