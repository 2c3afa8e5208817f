using System.Linq;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Framework.Helper.DAL;

namespace LANNERIX.Dratara.Framework.Security
{
    /// <summary>
    /// The group of an active user, for modules whose own tables grant rights by group (the local
    /// reports of LocalDrataraReport). Null where the user is unknown or inactive.
    /// </summary>
    public static class UserGroupOfUser
    {
        public static int? GetUserGroupID(this User user)
        {
            string ent = ConfigurationSetUp.GetEntConnectionString("Security", Helper.Properties.Settings.Default.EntityResourcesSecurity);
            using (var db = new SecurityDataClassesDataContext(ent))
            {
                return db.XSecUser.Where(u => u.UserID == user.UserID && u.Active).Select(u => u.UserGroupID).FirstOrDefault();
            }
        }
    }
}
