using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace LANNERIX.Dratara.Modules.Framework.UserGroup.DAL
{
    public class UserGroupDataContext : ObjectContext
    {
        /// <summary>
        /// Initializes a new UserGroupDataContext object using the connection string found in the 'UserGroupDataContext' section of the application configuration file.
        /// </summary>
        public UserGroupDataContext() : base("name=UserGroupDataContext", "UserGroupDataContext")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Initialize a new UserGroupDataContext object.
        /// </summary>
        public UserGroupDataContext(string connectionString) : base(connectionString, "UserGroupDataContext")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Initialize a new UserGroupDataContext object.
        /// </summary>
        public UserGroupDataContext(EntityConnection connection) : base(connection, "UserGroupDataContext")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        #region ObjectSet Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MenuSubMenu> MenuSubMenus
        {
            get
            {
                if ((_MenuSubMenus == null))
                {
                    _MenuSubMenus = base.CreateObjectSet<MenuSubMenu>("MenuSubMenus");
                }
                return _MenuSubMenus;
            }
        }
        private ObjectSet<MenuSubMenu> _MenuSubMenus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<XConfigUIControl> XConfigUIControls
        {
            get
            {
                if ((_XConfigUIControls == null))
                {
                    _XConfigUIControls = base.CreateObjectSet<XConfigUIControl>("XConfigUIControls");
                }
                return _XConfigUIControls;
            }
        }
        private ObjectSet<XConfigUIControl> _XConfigUIControls;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<XSecUser> XSecUsers
        {
            get
            {
                if ((_XSecUsers == null))
                {
                    _XSecUsers = base.CreateObjectSet<XSecUser>("XSecUsers");
                }
                return _XSecUsers;
            }
        }
        private ObjectSet<XSecUser> _XSecUsers;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<XSecUserGroup> XSecUserGroups
        {
            get
            {
                if ((_XSecUserGroups == null))
                {
                    _XSecUserGroups = base.CreateObjectSet<XSecUserGroup>("XSecUserGroups");
                }
                return _XSecUserGroups;
            }
        }
        private ObjectSet<XSecUserGroup> _XSecUserGroups;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<XSecUserRight> XSecUserRights
        {
            get
            {
                if ((_XSecUserRights == null))
                {
                    _XSecUserRights = base.CreateObjectSet<XSecUserRight>("XSecUserRights");
                }
                return _XSecUserRights;
            }
        }
        private ObjectSet<XSecUserRight> _XSecUserRights;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<XSecUserRightsSpecial> XSecUserRightsSpecials
        {
            get
            {
                if ((_XSecUserRightsSpecials == null))
                {
                    _XSecUserRightsSpecials = base.CreateObjectSet<XSecUserRightsSpecial>("XSecUserRightsSpecials");
                }
                return _XSecUserRightsSpecials;
            }
        }
        private ObjectSet<XSecUserRightsSpecial> _XSecUserRightsSpecials;

        #endregion

        #region AddTo Methods
        /// <summary>
        /// Deprecated Method for adding a new object to the MenuSubMenus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMenuSubMenus(MenuSubMenu menuSubMenu)
        {
            base.AddObject("MenuSubMenus", menuSubMenu);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the XConfigUIControls EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToXConfigUIControls(XConfigUIControl xConfigUIControl)
        {
            base.AddObject("XConfigUIControls", xConfigUIControl);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the XSecUsers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToXSecUsers(XSecUser xSecUser)
        {
            base.AddObject("XSecUsers", xSecUser);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the XSecUserGroups EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToXSecUserGroups(XSecUserGroup xSecUserGroup)
        {
            base.AddObject("XSecUserGroups", xSecUserGroup);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the XSecUserRights EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToXSecUserRights(XSecUserRight xSecUserRight)
        {
            base.AddObject("XSecUserRights", xSecUserRight);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the XSecUserRightsSpecials EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToXSecUserRightsSpecials(XSecUserRightsSpecial xSecUserRightsSpecial)
        {
            base.AddObject("XSecUserRightsSpecials", xSecUserRightsSpecial);
        }

        #endregion

    }

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Modules.Framework.UseGroupr.DAL", Name="MenuSubMenu")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MenuSubMenu : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MenuSubMenu object.
        /// </summary>
        /// <param name="subMenuItemID">Initial value of the SubMenuItemID property.</param>
        public static MenuSubMenu CreateMenuSubMenu(global::System.Int32 subMenuItemID)
        {
            MenuSubMenu menuSubMenu = new MenuSubMenu();
            menuSubMenu.SubMenuItemID = subMenuItemID;
            return menuSubMenu;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SubMenuItemID
        {
            get
            {
                return _SubMenuItemID;
            }
            set
            {
                if (_SubMenuItemID != value)
                {
                    ReportPropertyChanging("SubMenuItemID");
                    _SubMenuItemID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SubMenuItemID");
                }
            }
        }
        private global::System.Int32 _SubMenuItemID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> MainMenuItemID
        {
            get
            {
                return _MainMenuItemID;
            }
            set
            {
                ReportPropertyChanging("MainMenuItemID");
                _MainMenuItemID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MainMenuItemID");
            }
        }
        private global::System.Nullable<global::System.Int32> _MainMenuItemID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SortOrder
        {
            get
            {
                return _SortOrder;
            }
            set
            {
                ReportPropertyChanging("SortOrder");
                _SortOrder = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SortOrder");
            }
        }
        private global::System.Nullable<global::System.Int32> _SortOrder;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MenuItemName
        {
            get
            {
                return _MenuItemName;
            }
            set
            {
                ReportPropertyChanging("MenuItemName");
                _MenuItemName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MenuItemName");
            }
        }
        private global::System.String _MenuItemName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ModuleName
        {
            get
            {
                return _ModuleName;
            }
            set
            {
                ReportPropertyChanging("ModuleName");
                _ModuleName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ModuleName");
            }
        }
        private global::System.String _ModuleName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ItemIconName
        {
            get
            {
                return _ItemIconName;
            }
            set
            {
                ReportPropertyChanging("ItemIconName");
                _ItemIconName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ItemIconName");
            }
        }
        private global::System.String _ItemIconName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private global::System.String _CreatedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EditedOn
        {
            get
            {
                return _EditedOn;
            }
            set
            {
                ReportPropertyChanging("EditedOn");
                _EditedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _EditedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EditedBy
        {
            get
            {
                return _EditedBy;
            }
            set
            {
                ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
            }
        }
        private global::System.String _EditedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TStamp
        {
            get
            {
                return StructuralObject.GetValidValue(_TStamp);
            }
            set
            {
                ReportPropertyChanging("TStamp");
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
            }
        }
        private global::System.Byte[] _TStamp;

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Modules.Framework.UseGroupr.DAL", Name="XConfigUIControl")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class XConfigUIControl : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new XConfigUIControl object.
        /// </summary>
        /// <param name="moduleName">Initial value of the ModuleName property.</param>
        /// <param name="dialogName">Initial value of the DialogName property.</param>
        /// <param name="controlName">Initial value of the ControlName property.</param>
        public static XConfigUIControl CreateXConfigUIControl(global::System.String moduleName, global::System.String dialogName, global::System.String controlName)
        {
            XConfigUIControl xConfigUIControl = new XConfigUIControl();
            xConfigUIControl.ModuleName = moduleName;
            xConfigUIControl.DialogName = dialogName;
            xConfigUIControl.ControlName = controlName;
            return xConfigUIControl;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ModuleName
        {
            get
            {
                return _ModuleName;
            }
            set
            {
                if (_ModuleName != value)
                {
                    ReportPropertyChanging("ModuleName");
                    _ModuleName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ModuleName");
                }
            }
        }
        private global::System.String _ModuleName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DialogName
        {
            get
            {
                return _DialogName;
            }
            set
            {
                if (_DialogName != value)
                {
                    ReportPropertyChanging("DialogName");
                    _DialogName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("DialogName");
                }
            }
        }
        private global::System.String _DialogName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ControlName
        {
            get
            {
                return _ControlName;
            }
            set
            {
                if (_ControlName != value)
                {
                    ReportPropertyChanging("ControlName");
                    _ControlName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ControlName");
                }
            }
        }
        private global::System.String _ControlName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ControlType
        {
            get
            {
                return _ControlType;
            }
            set
            {
                ReportPropertyChanging("ControlType");
                _ControlType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ControlType");
            }
        }
        private global::System.String _ControlType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                ReportPropertyChanging("IsActive");
                _IsActive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
            }
        }
        private global::System.Nullable<global::System.Boolean> _IsActive;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private global::System.String _CreatedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EditedOn
        {
            get
            {
                return _EditedOn;
            }
            set
            {
                ReportPropertyChanging("EditedOn");
                _EditedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _EditedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EditedBy
        {
            get
            {
                return _EditedBy;
            }
            set
            {
                ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
            }
        }
        private global::System.String _EditedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TStamp
        {
            get
            {
                return StructuralObject.GetValidValue(_TStamp);
            }
            set
            {
                ReportPropertyChanging("TStamp");
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
            }
        }
        private global::System.Byte[] _TStamp;

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Modules.Framework.UseGroupr.DAL", Name="XSecUser")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class XSecUser : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new XSecUser object.
        /// </summary>
        /// <param name="userID">Initial value of the UserID property.</param>
        /// <param name="active">Initial value of the Active property.</param>
        public static XSecUser CreateXSecUser(global::System.String userID, global::System.Boolean active)
        {
            XSecUser xSecUser = new XSecUser();
            xSecUser.UserID = userID;
            xSecUser.Active = active;
            return xSecUser;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                if (_UserID != value)
                {
                    ReportPropertyChanging("UserID");
                    _UserID = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("UserID");
                }
            }
        }
        private global::System.String _UserID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> UserGroupID
        {
            get
            {
                return _UserGroupID;
            }
            set
            {
                ReportPropertyChanging("UserGroupID");
                _UserGroupID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserGroupID");
            }
        }
        private global::System.Nullable<global::System.Int32> _UserGroupID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Active
        {
            get
            {
                return _Active;
            }
            set
            {
                ReportPropertyChanging("Active");
                _Active = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Active");
            }
        }
        private global::System.Boolean _Active;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PW
        {
            get
            {
                return _PW;
            }
            set
            {
                ReportPropertyChanging("PW");
                _PW = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PW");
            }
        }
        private global::System.String _PW;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EmployeeID
        {
            get
            {
                return _EmployeeID;
            }
            set
            {
                ReportPropertyChanging("EmployeeID");
                _EmployeeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EmployeeID");
            }
        }
        private global::System.Nullable<global::System.Int32> _EmployeeID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Details
        {
            get
            {
                return _Details;
            }
            set
            {
                ReportPropertyChanging("Details");
                _Details = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Details");
            }
        }
        private global::System.String _Details;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Note
        {
            get
            {
                return _Note;
            }
            set
            {
                ReportPropertyChanging("Note");
                _Note = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Note");
            }
        }
        private global::System.String _Note;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private global::System.String _CreatedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EditedOn
        {
            get
            {
                return _EditedOn;
            }
            set
            {
                ReportPropertyChanging("EditedOn");
                _EditedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _EditedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EditedBy
        {
            get
            {
                return _EditedBy;
            }
            set
            {
                ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
            }
        }
        private global::System.String _EditedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TStamp
        {
            get
            {
                return StructuralObject.GetValidValue(_TStamp);
            }
            set
            {
                ReportPropertyChanging("TStamp");
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
            }
        }
        private global::System.Byte[] _TStamp;

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Modules.Framework.UseGroupr.DAL", Name="XSecUserGroup")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class XSecUserGroup : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new XSecUserGroup object.
        /// </summary>
        /// <param name="userGroupID">Initial value of the UserGroupID property.</param>
        public static XSecUserGroup CreateXSecUserGroup(global::System.Int32 userGroupID)
        {
            XSecUserGroup xSecUserGroup = new XSecUserGroup();
            xSecUserGroup.UserGroupID = userGroupID;
            return xSecUserGroup;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UserGroupID
        {
            get
            {
                return _UserGroupID;
            }
            set
            {
                if (_UserGroupID != value)
                {
                    ReportPropertyChanging("UserGroupID");
                    _UserGroupID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UserGroupID");
                }
            }
        }
        private global::System.Int32 _UserGroupID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UserGroupName
        {
            get
            {
                return _UserGroupName;
            }
            set
            {
                ReportPropertyChanging("UserGroupName");
                _UserGroupName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserGroupName");
            }
        }
        private global::System.String _UserGroupName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UserGroupDescription
        {
            get
            {
                return _UserGroupDescription;
            }
            set
            {
                ReportPropertyChanging("UserGroupDescription");
                _UserGroupDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserGroupDescription");
            }
        }
        private global::System.String _UserGroupDescription;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> Active
        {
            get
            {
                return _Active;
            }
            set
            {
                ReportPropertyChanging("Active");
                _Active = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Active");
            }
        }
        private global::System.Nullable<global::System.Boolean> _Active;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private global::System.String _CreatedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EditedOn
        {
            get
            {
                return _EditedOn;
            }
            set
            {
                ReportPropertyChanging("EditedOn");
                _EditedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _EditedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EditedBy
        {
            get
            {
                return _EditedBy;
            }
            set
            {
                ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
            }
        }
        private global::System.String _EditedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TStamp
        {
            get
            {
                return StructuralObject.GetValidValue(_TStamp);
            }
            set
            {
                ReportPropertyChanging("TStamp");
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
            }
        }
        private global::System.Byte[] _TStamp;

        #endregion

    
    }

    #endregion

    
}
