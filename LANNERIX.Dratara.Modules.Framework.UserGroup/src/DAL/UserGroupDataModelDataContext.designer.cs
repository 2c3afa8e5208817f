namespace LANNERIX.Dratara.Modules.Framework.UserGroup.DAL
{
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;


    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="P2SimpleAccounting2")]
    public class UserGroupDataModelDataContext : System.Data.Linq.DataContext
    {
        
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        public UserGroupDataModelDataContext(string connection) : 
                base(connection, mappingSource)
        {
        }

        public UserGroupDataModelDataContext(System.Data.IDbConnection connection) : 
                base(connection, mappingSource)
        {
        }
        
        public UserGroupDataModelDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
        }
        
        public UserGroupDataModelDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
        }


        public System.Data.Linq.Table<XSecUser> XSecUsers
        {
            get
            {
                return this.GetTable<XSecUser>();
            }
        }
        
        public System.Data.Linq.Table<XSecUserGroup> XSecUserGroups
        {
            get
            {
                return this.GetTable<XSecUserGroup>();
            }
        }
        
        public System.Data.Linq.Table<XSecUserRight> XSecUserRights
        {
            get
            {
                return this.GetTable<XSecUserRight>();
            }
        }
        
        public System.Data.Linq.Table<XSecUserRightsSpecial> XSecUserRightsSpecials
        {
            get
            {
                return this.GetTable<XSecUserRightsSpecial>();
            }
        }
        
        public System.Data.Linq.Table<XConfigUIControl> XConfigUIControls
        {
            get
            {
                return this.GetTable<XConfigUIControl>();
            }
        }
        
        public System.Data.Linq.Table<MenuSubMenu> MenuSubMenus
        {
            get
            {
                return this.GetTable<MenuSubMenu>();
            }
        }
    }
}
