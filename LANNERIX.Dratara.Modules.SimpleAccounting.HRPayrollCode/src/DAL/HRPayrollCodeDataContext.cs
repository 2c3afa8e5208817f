/*
 * ObjectContext for the HRPayrollCodeDataContext container, which exposes queries over the
 * HRPayrollCode entity set and stages new rows for insertion. Each instance owns its connection
 * and its change tracking; HRPayrollCodeService opens one per call and disposes it.
 */
namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.DAL
{
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    public class HRPayrollCodeDataContext : ObjectContext
    {
		private ObjectSet<HRPayrollCode> _HRPayrollCode;

       	/// <summary>
       	/// Reads the connection string named HRPayrollCodeDataContext from configuration.
       	/// </summary>
       	public HRPayrollCodeDataContext()
            : base("name=HRPayrollCodeDataContext", "HRPayrollCodeDataContext")
        {
        }

        public HRPayrollCodeDataContext(string connectionString)
            : base(connectionString, "HRPayrollCodeDataContext")
        {
        }
        public HRPayrollCodeDataContext(EntityConnection connection)
            : base(connection, "HRPayrollCodeDataContext")
        {
        }
    	public ObjectSet<HRPayrollCode> HRPayrollCode
        {
            get
            {
                // The object set is created on first access and then reused for the rest of this
                // context's life.
                if ((this._HRPayrollCode == null))
                {
                    this._HRPayrollCode = base.CreateObjectSet<HRPayrollCode>("HRPayrollCode");
                }
                return this._HRPayrollCode;
            }
        }
    
   		public void AddToHRPayrollCode(HRPayrollCode hRPayrollCode)
        {
            // Puts the entity in the Added state; it reaches the database only when SaveChanges
            // runs.
            base.AddObject("HRPayrollCode", hRPayrollCode);
        }
    }
}
