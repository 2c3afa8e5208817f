using System;
using System.Collections.Generic;
using System.Linq;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Framework.Helper.DAL;
using LANNERIX.Dratara.Framework.Helper.Workflows;

namespace LANNERIX.Dratara.Framework.Security
{
    /// <summary>
    /// A user of the program (XSecUser) and the rights of the user's group on modules and on the
    /// controls of their dialogs.
    /// </summary>
    public class User
    {
        private static User current;

        /// <summary>
        /// The user the program runs as: the Windows account name.
        /// </summary>
        public static User Current
        {
            get { return current ?? (current = new User(Environment.UserName)); }
        }

        public User(string userID)
        {
            UserID = userID;
        }

        public string UserID { get; private set; }

        public class ControlRight
        {
            public string ControlName { get; set; }

            public bool IsActive { get; set; }
        }

        private static string SecurityConnection()
        {
            return ConfigurationSetUp.GetEntConnectionString("Security", Helper.Properties.Settings.Default.EntityResourcesSecurity);
        }

        private int? GroupID(SecurityDataClassesDataContext db)
        {
            return db.XSecUser.Where(u => u.UserID == UserID && u.Active).Select(u => u.UserGroupID).FirstOrDefault();
        }

        /// <summary>
        /// The group of the user; null where the user is unknown or inactive.
        /// </summary>
        public int? GetUserGroupID()
        {
            using (var db = new SecurityDataClassesDataContext(SecurityConnection()))
                return GroupID(db);
        }

        /// <summary>
        /// The access right of the user's group on a module; 0 where it has none.
        /// </summary>
        public int GetAccessRight(string moduleName)
        {
            using (var db = new SecurityDataClassesDataContext(SecurityConnection()))
            {
                int? group = GroupID(db);
                return db.XSecUserRights.Where(r => r.UserGroupID == group && r.ModuleName == moduleName)
                    .Select(r => r.AccessRight).FirstOrDefault();
            }
        }

        /// <summary>
        /// The controls of a dialog with whether the user may use them in the given status. An
        /// error leaves the map empty, so every control counts as inactive.
        /// </summary>
        public Dictionary<string, ControlRight> GetControls(string moduleName, string dialogName, WorkflowStatus status)
        {
            try
            {
                using (var db = new SecurityDataClassesDataContext(SecurityConnection()))
                {
                    int? group = GroupID(db);
                    List<XConfigUIControls> controls = db.XConfigUIControls.Where(c => c.ModuleName == moduleName && c.DialogName == dialogName).ToList();
                    int moduleRight = db.XSecUserRights.Where(r => r.UserGroupID == group && r.ModuleName == moduleName)
                        .Select(r => r.AccessRight).FirstOrDefault();
                    List<XSecUserRightsSpecial> special = db.XSecUserRightsSpecial.Where(r => r.UserGroupID == group
                        && r.ModuleName == moduleName && r.DialogName == dialogName && r.StatusID == status.StatusID).ToList();
                    return CombineRights(controls, moduleRight, special, status.GetWorkflowControls(moduleName, dialogName));
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, "User.GetControls");
                return new Dictionary<string, ControlRight>();
            }
        }

        /// <summary>
        /// A configured control is active when it is switched on and the group has a right on the
        /// module; a special right of the group for the status decides instead where one exists;
        /// a control the workflow switches off for the status stays off.
        /// </summary>
        public static Dictionary<string, ControlRight> CombineRights(IEnumerable<XConfigUIControls> controls, int moduleRight,
            IEnumerable<XSecUserRightsSpecial> special, Dictionary<string, WorkflowStatus.WorkflowControl> workflow)
        {
            var rights = new Dictionary<string, ControlRight>();
            foreach (XConfigUIControls control in controls)
            {
                bool active = control.IsActive.GetValueOrDefault(false) && moduleRight > 0;
                XSecUserRightsSpecial exception = special.FirstOrDefault(s => s.ControlName == control.ControlName);
                if (exception != null)
                    active = exception.AccessRight.GetValueOrDefault(0) > 0;
                WorkflowStatus.WorkflowControl byStatus;
                if (workflow != null && workflow.TryGetValue(control.ControlName, out byStatus))
                    active = active && byStatus.IsActive;
                rights[control.ControlName] = new ControlRight { ControlName = control.ControlName, IsActive = active };
            }
            return rights;
        }
    }
}
