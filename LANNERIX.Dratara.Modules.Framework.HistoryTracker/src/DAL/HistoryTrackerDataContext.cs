/*
 * An Entity Framework ObjectContext exposing one entity set, XLogUserProcessLogging, whose
 * ObjectSet is built on first access and then reused. Each constructor supplies the connection
 * differently: a named connection string from configuration, a literal connection string, or an
 * existing EntityConnection. All of them use the same default container name,
 * "HistoryTrackerDataContext".
 */
using System.Data.Objects;
using System.Data.EntityClient;
using LANNERIX.Dratara.Modules.Framework.HistoryTracker.BusinessEntities; 

[assembly: System.Data.Objects.DataClasses.EdmSchema]

namespace LANNERIX.Dratara.Modules.Framework.HistoryTracker.DAL
{
    public class HistoryTrackerDataContext : ObjectContext
    {
        private ObjectSet<XLogUserProcessLogging> _XLogUserProcessLogging;

        /// <summary>
        /// The "name=" form makes Entity Framework look the connection string up in the application
        /// configuration under that key.
        /// </summary>
        public HistoryTrackerDataContext()
            : base("name=HistoryTrackerDataContext", "HistoryTrackerDataContext")
        {
        }

        public HistoryTrackerDataContext(string connectionString)
            : base(connectionString, "HistoryTrackerDataContext")
        {
        }

        public HistoryTrackerDataContext(EntityConnection connection)
            : base(connection, "HistoryTrackerDataContext")
        {
        }

        public ObjectSet<XLogUserProcessLogging> XLogUserProcessLogging
        {
            get
            {
                // The set is built once per context instance and cached in the field, so every
                // later read returns the same ObjectSet.
                if ((_XLogUserProcessLogging == null))
                {
                    _XLogUserProcessLogging = base.CreateObjectSet<XLogUserProcessLogging>("XLogUserProcessLogging");
                }
                return _XLogUserProcessLogging;
            }
        }

        public void AddToXLogUserProcessLogging(XLogUserProcessLogging xLogUserProcessLogging)
        {
            // This only attaches the entity in the Added state, and nothing is written until
            // SaveChanges runs on this context.
            base.AddObject("XLogUserProcessLogging", xLogUserProcessLogging);
        }
    }
}
