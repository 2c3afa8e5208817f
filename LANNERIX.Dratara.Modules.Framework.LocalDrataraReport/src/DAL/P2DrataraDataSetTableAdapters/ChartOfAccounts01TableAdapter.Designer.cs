namespace LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.DAL.P2DrataraDataSetTableAdapters {
    
    
    public class ChartOfAccounts01TableAdapter
    {
    }
}
