namespace LANNERIX.Dratara.Framework.Helper.Workflows
{
    /// <summary>
    /// Well-known status IDs of the workflow tables.
    /// </summary>
    public enum WorkflowStatusConsts
    {
        New = 2001,
        Discarded = 999903
    }
}
