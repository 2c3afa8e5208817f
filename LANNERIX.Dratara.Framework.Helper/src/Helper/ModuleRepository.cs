using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Framework.Helper.DAL;
using LANNERIX.Dratara.Framework.Security;

namespace LANNERIX.Dratara.Framework.Helper
{
    /// <summary>
    /// The modules known to the shell, by name. Each module adds itself while it is constructed.
    /// </summary>
    public static class ModuleRepository
    {
        private static readonly Dictionary<string, IShowableModule> modules = new Dictionary<string, IShowableModule>();

        public static Dictionary<string, IShowableModule> Modules
        {
            get { return modules; }
        }

        /// <summary>
        /// Name of the module the shell shows now; change-log rows are written under it.
        /// </summary>
        public static string LoadedModule { get; set; }

        /// <summary>
        /// Adding a module changes the module now shown, so the current user needs an access
        /// right on it.
        /// </summary>
        public static bool IsAddModuleAllowed()
        {
            try
            {
                return User.Current.GetAccessRight(LoadedModule) > 0;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, "ModuleRepository.IsAddModuleAllowed");
                return false;
            }
        }

        /// <summary>
        /// Stores the module's assembly in XConfigModules. Uploading a new version replaces that
        /// row's content.
        /// </summary>
        public static void SaveModule(string moduleName, string version, string filePath)
        {
            try
            {
                string ent = ConfigurationSetUp.GetEntConnectionString("Security", Properties.Settings.Default.EntityResourcesSecurity);
                using (var db = new SecurityDataClassesDataContext(ent))
                {
                    XConfigModules row = db.XConfigModules.FirstOrDefault(m => m.ModuleName == moduleName);
                    if (row == null)
                    {
                        row = new XConfigModules { ModuleName = moduleName, CreatedBy = User.Current.UserID, CreatedOn = DateTime.Now };
                        db.XConfigModules.AddObject(row);
                    }
                    else
                    {
                        row.EditedBy = User.Current.UserID;
                        row.EditedOn = DateTime.Now;
                    }
                    row.FileName = Path.GetFileName(filePath);
                    row.Version = version;
                    row.AssemblyContent = File.ReadAllBytes(filePath);
                    db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, "ModuleRepository.SaveModule");
            }
        }
    }
}
