namespace LANNERIX.Dratara.Framework.Security
{
    /// <summary>
    /// The permissions of the current user, by the user's ID.
    /// </summary>
    public class AccessPermissions
    {
        public AccessPermissions()
        {
            UserID = User.Current.UserID;
        }

        public string UserID { get; private set; }
    }
}
