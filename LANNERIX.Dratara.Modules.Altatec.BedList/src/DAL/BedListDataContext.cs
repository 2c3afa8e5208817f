using System.Data.EntityClient;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.Objects.DataClasses;


namespace LANNERIX.Dratara.Modules.Altatec.BedList.DAL
{
    public class BedListDataContext : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new BedListDataContext object using the connection string found in the 'BedListDataContext' section of the application configuration file.
        /// </summary>
        public BedListDataContext() : base("name=BedListDataContext", "BedListDataContext")
        {
            
        }
    
        /// <summary>
        /// Initialize a new BedListDataContext object.
        /// </summary>
        public BedListDataContext(string connectionString) : base(connectionString, "BedListDataContext")
        {
            
        }
    
        /// <summary>
        /// Initialize a new BedListDataContext object.
        /// </summary>
        public BedListDataContext(EntityConnection connection) : base(connection, "BedListDataContext")
        {
            
        }
        #endregion
    
            /// <summary>
            /// Created lazily on first access and then reused for the life of this context.
            /// </summary>
            private ObjectSet<LANNERIX.Dratara.Modules.Altatec.BedList.DAL.BedList> _BedList;
        #region ObjectSet Properties
    
        public ObjectSet<LANNERIX.Dratara.Modules.Altatec.BedList.DAL.BedList> BedList
        {
            get
            {
                if ((_BedList == null))
                {
                    // "BedList" is the entity set name and has to match the one in the model.
                    _BedList = base.CreateObjectSet<LANNERIX.Dratara.Modules.Altatec.BedList.DAL.BedList>("BedList");
                }
                return _BedList;
            }
        }

        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the BedList EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBedList(LANNERIX.Dratara.Modules.Altatec.BedList.DAL.BedList bedList)
        {
            // Adds the object in the Added state; nothing is written until SaveChanges is called.
            base.AddObject("BedList", bedList);
        }

        #endregion

    }
}
