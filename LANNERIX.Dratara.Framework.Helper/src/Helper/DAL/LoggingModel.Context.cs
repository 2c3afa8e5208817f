using System.Data.EntityClient;
using System.Data.Objects;

[assembly: System.Data.Objects.DataClasses.EdmSchema]

namespace LANNERIX.Dratara.Framework.Helper.DAL
{
    /// <summary>
    /// The change log: which fields are monitored per module and entity, and the rows written when
    /// they change.
    /// </summary>
    public partial class LoggingDataClassesDataContext : ObjectContext
    {
        public LoggingDataClassesDataContext(string connectionString)
            : base(connectionString, "LoggingDataClassesDataContext")
        {
        }

        public LoggingDataClassesDataContext(EntityConnection connection)
            : base(connection, "LoggingDataClassesDataContext")
        {
        }

        public ObjectSet<XConfigLogFields> XConfigLogFields
        {
            get { return _XConfigLogFields ?? (_XConfigLogFields = CreateObjectSet<XConfigLogFields>("XConfigLogFields")); }
        }
        private ObjectSet<XConfigLogFields> _XConfigLogFields;

        public ObjectSet<XLogUserProcessLogging> XLogUserProcessLogging
        {
            get { return _XLogUserProcessLogging ?? (_XLogUserProcessLogging = CreateObjectSet<XLogUserProcessLogging>("XLogUserProcessLogging")); }
        }
        private ObjectSet<XLogUserProcessLogging> _XLogUserProcessLogging;

        public void AddToXLogUserProcessLogging(XLogUserProcessLogging xLogUserProcessLogging)
        {
            AddObject("XLogUserProcessLogging", xLogUserProcessLogging);
        }
    }
}
