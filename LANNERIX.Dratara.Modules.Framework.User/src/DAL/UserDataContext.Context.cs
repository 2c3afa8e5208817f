/*
 * Sets up an Entity Framework object context for users and user groups. All three constructors use
 * "UserDataContext" as the default container name; they differ only in where the connection comes
 * from: a named config entry, a given string or an open EntityConnection. Each entity set is
 * created lazily and cached, and the add helpers queue new entities under the same set names.
 */
namespace LANNERIX.Dratara.Modules.Framework.User.DAL
{
	using System.Data.Objects;
	using System.Data.EntityClient;
	
	public class UserDataContext : ObjectContext
	{
        ObjectSet<XSecUser> _XSecUser;
        ObjectSet<XSecUserGroup> _XSecUserGroup;
	
	    public UserDataContext()
	        : base("name=UserDataContext", "UserDataContext")
        {
		}
	    public UserDataContext(string connectionString)
	        : base(connectionString, "UserDataContext")
        {
	    }

	    public UserDataContext(EntityConnection connection)
	        : base(connection, "UserDataContext")
        {
	    }
	
		public ObjectSet<XSecUser> XSecUser
		{
			get
			{
			    // The set is built once per context and then reused; the string must match the
			    // model's entity set name.
			    if ((_XSecUser == null))
			    {
			        _XSecUser = CreateObjectSet<XSecUser>("XSecUser");
			    }
			    return _XSecUser;
			}
		}
		public ObjectSet<XSecUserGroup> XSecUserGroup
		{
			get
			{
			    if ((_XSecUserGroup == null))
			    {
			        _XSecUserGroup = CreateObjectSet<XSecUserGroup>("XSecUserGroup");
			    }
			    return _XSecUserGroup;
			}
		}

		public void AddToXSecUser(XSecUser xSecUser)
		{
		    // AddObject only marks the entity for insert; nothing is written until SaveChanges
		    // runs on this context.
		    base.AddObject("XSecUser", xSecUser);
		}

		public void AddToXSecUserGroup(XSecUserGroup xSecUserGroup)
		{
		    base.AddObject("XSecUserGroup", xSecUserGroup);
		}

	}
}
