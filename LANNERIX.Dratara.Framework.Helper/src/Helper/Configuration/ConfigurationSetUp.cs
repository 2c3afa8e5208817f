using System.Configuration;
using System.Data.Common;

namespace LANNERIX.Dratara.Framework.Helper.Configuration
{
    /// <summary>
    /// Reads the program's App.config.
    /// </summary>
    public static class ConfigurationSetUp
    {
        /// <summary>
        /// An EntityClient connection string: the model's metadata resources over the SQL Server
        /// connection string that App.config names by connectionKey.
        /// </summary>
        public static string GetEntConnectionString(string connectionKey, string entityResources)
        {
            ConnectionStringSettings store = ConfigurationManager.ConnectionStrings[connectionKey];
            if (store == null)
                throw new ConfigurationErrorsException("No connection string named " + connectionKey + " in App.config.");
            var builder = new DbConnectionStringBuilder();
            builder["metadata"] = entityResources;
            builder["provider"] = "System.Data.SqlClient";
            builder["provider connection string"] = store.ConnectionString;
            return builder.ConnectionString;
        }

        public static string GetAppConfigValue(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }
    }
}
