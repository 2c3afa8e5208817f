/*
 * Exposes one Entity Framework object context over twelve entity sets, each reached through a
 * property that builds its ObjectSet on first read and reuses it for the life of the context
 * instance. Each set also has an AddTo method that registers a new entity with the same context
 * for insertion. Reads and additions share that one instance, so pending additions reach the
 * database when SaveChanges is called on it, and a different context instance will not see them
 * before then.
 */
namespace LANNERIX.Dratara.Framework.Helper.DAL
{
	using System.Data.Objects;
	using System.Data.EntityClient;
	
	public class SecurityDataClassesDataContext : ObjectContext
	{
		/// <summary>
		/// Resolves the connection string stored under this name in the application configuration.
		/// The second argument is the default entity container, and it must match the container
		/// name in the model metadata, or the set names used below will not resolve.
		/// </summary>
		public SecurityDataClassesDataContext()
			: base("name=SecurityDataClassesDataContext", "SecurityDataClassesDataContext")
		{
		}
	
		/// <summary>
		/// Accepts either a "name=..." reference or a full entity connection string with metadata,
		/// provider and provider connection string parts. The default container name is fixed, as
		/// in the other constructors.
		/// </summary>
		public SecurityDataClassesDataContext(string connectionString)
			: base(connectionString, "SecurityDataClassesDataContext")
		{
		}
	
		/// <summary>
		/// Builds the context on an EntityConnection the caller has already created, instead of
		/// resolving one from a string.
		/// </summary>
		public SecurityDataClassesDataContext(EntityConnection connection)
			: base(connection, "SecurityDataClassesDataContext")
		{
		}
	
		/// <summary>
		/// The first read asks the base context for the set named "MenuMainMenu" and caches it in
		/// the backing field, so later reads on the same context return that same ObjectSet. Every
		/// set property below follows this pattern with its own set name.
		/// </summary>
		public ObjectSet<MenuMainMenu> MenuMainMenu
		{
			get {
				if ((_MenuMainMenu == null))
				{
					_MenuMainMenu = base.CreateObjectSet<MenuMainMenu>("MenuMainMenu");
				}
				return _MenuMainMenu;
			}
		}
		private ObjectSet<MenuMainMenu> _MenuMainMenu;
	
		public ObjectSet<MenuSubMenu> MenuSubMenu
		{
			get {
				if ((_MenuSubMenu == null))
				{
					_MenuSubMenu = base.CreateObjectSet<MenuSubMenu>("MenuSubMenu");
				}
				return _MenuSubMenu;
			}
		}
		private ObjectSet<MenuSubMenu> _MenuSubMenu;
	
		public ObjectSet<XAppConfig> XAppConfig
		{
			get {
				if ((_XAppConfig == null))
				{
					_XAppConfig = base.CreateObjectSet<XAppConfig>("XAppConfig");
				}
				return _XAppConfig;
			}
		}
		private ObjectSet<XAppConfig> _XAppConfig;
	
		public ObjectSet<XAppLanguage> XAppLanguage
		{
			get {
				if ((_XAppLanguage == null))
				{
					_XAppLanguage = base.CreateObjectSet<XAppLanguage>("XAppLanguage");
				}
				return _XAppLanguage;
			}
		}
		private ObjectSet<XAppLanguage> _XAppLanguage;
	
		public ObjectSet<XAppResources> XAppResources
		{
			get {
				if ((_XAppResources == null))
				{
					_XAppResources = base.CreateObjectSet<XAppResources>("XAppResources");
				}
				return _XAppResources;
			}
		}
		private ObjectSet<XAppResources> _XAppResources;
	
		public ObjectSet<XConfigUIControls> XConfigUIControls
		{
			get {
				if ((_XConfigUIControls == null))
				{
					_XConfigUIControls = base.CreateObjectSet<XConfigUIControls>("XConfigUIControls");
				}
				return _XConfigUIControls;
			}
		}
		private ObjectSet<XConfigUIControls> _XConfigUIControls;
	
		public ObjectSet<XSecUser> XSecUser
		{
			get {
				if ((_XSecUser == null))
				{
					_XSecUser = base.CreateObjectSet<XSecUser>("XSecUser");
				}
				return _XSecUser;
			}
		}
		private ObjectSet<XSecUser> _XSecUser;
	
		public ObjectSet<XSecUserGroup> XSecUserGroup
		{
			get {
				if ((_XSecUserGroup == null))
				{
					_XSecUserGroup = base.CreateObjectSet<XSecUserGroup>("XSecUserGroup");
				}
				return _XSecUserGroup;
			}
		}
		private ObjectSet<XSecUserGroup> _XSecUserGroup;
	
		public ObjectSet<XSecUserRights> XSecUserRights
		{
			get {
				if ((_XSecUserRights == null))
				{
					_XSecUserRights = base.CreateObjectSet<XSecUserRights>("XSecUserRights");
				}
				return _XSecUserRights;
			}
		}
		private ObjectSet<XSecUserRights> _XSecUserRights;
	
		public ObjectSet<XSecUserRightsSpecial> XSecUserRightsSpecial
		{
			get {
				if ((_XSecUserRightsSpecial == null))
				{
					_XSecUserRightsSpecial = base.CreateObjectSet<XSecUserRightsSpecial>("XSecUserRightsSpecial");
				}
				return _XSecUserRightsSpecial;
			}
		}
		private ObjectSet<XSecUserRightsSpecial> _XSecUserRightsSpecial;
	
		public ObjectSet<XAppLanguageColumns> XAppLanguageColumns
		{
			get {
				if ((_XAppLanguageColumns == null))
				{
					_XAppLanguageColumns = base.CreateObjectSet<XAppLanguageColumns>("XAppLanguageColumns");
				}
				return _XAppLanguageColumns;
			}
		}
		private ObjectSet<XAppLanguageColumns> _XAppLanguageColumns;
	
		public ObjectSet<XConfigModules> XConfigModules
		{
			get {
				if ((_XConfigModules == null))
				{
					_XConfigModules = base.CreateObjectSet<XConfigModules>("XConfigModules");
				}
				return _XConfigModules;
			}
		}
		private ObjectSet<XConfigModules> _XConfigModules;
	
		/// <summary>
		/// Registers the entity with the context in the Added state under the "MenuMainMenu" set;
		/// no row is written until SaveChanges. The set name here and in the matching property are
		/// separate string literals, and every AddTo method below has this same shape.
		/// </summary>
		public void AddToMenuMainMenu(MenuMainMenu menuMainMenu)
		{
			base.AddObject("MenuMainMenu", menuMainMenu);
		}
	
		public void AddToMenuSubMenu(MenuSubMenu menuSubMenu)
		{
			base.AddObject("MenuSubMenu", menuSubMenu);
		}
	
		public void AddToXAppConfig(XAppConfig xAppConfig)
		{
			base.AddObject("XAppConfig", xAppConfig);
		}
	
		public void AddToXAppLanguage(XAppLanguage xAppLanguage)
		{
			base.AddObject("XAppLanguage", xAppLanguage);
		}
	
		public void AddToXAppResources(XAppResources xAppResources)
		{
			base.AddObject("XAppResources", xAppResources);
		}
	
		public void AddToXConfigUIControls(XConfigUIControls xConfigUIControls)
		{
			base.AddObject("XConfigUIControls", xConfigUIControls);
		}
	
		public void AddToXSecUser(XSecUser xSecUser)
		{
			base.AddObject("XSecUser", xSecUser);
		}
	
		public void AddToXSecUserGroup(XSecUserGroup xSecUserGroup)
		{
			base.AddObject("XSecUserGroup", xSecUserGroup);
		}
	
		public void AddToXSecUserRights(XSecUserRights xSecUserRights)
		{
			base.AddObject("XSecUserRights", xSecUserRights);
		}
	
		public void AddToXSecUserRightsSpecial(XSecUserRightsSpecial xSecUserRightsSpecial)
		{
			base.AddObject("XSecUserRightsSpecial", xSecUserRightsSpecial);
		}
	
		public void AddToXAppLanguageColumns(XAppLanguageColumns xAppLanguageColumns)
		{
			base.AddObject("XAppLanguageColumns", xAppLanguageColumns);
		}
	
		/// <summary>
		/// The set name is a literal here and in the XConfigModules property above, so renaming the
		/// set in the model means changing both strings.
		/// </summary>
		public void AddToXConfigModules(XConfigModules xConfigModules)
		{
			base.AddObject("XConfigModules", xConfigModules);
		}
	}
}
