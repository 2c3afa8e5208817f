using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager.DAL
{
    #region Entities
      
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="P2DrataraModel", Name="MenuMainMenu")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MenuMainMenu: EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new MenuMainMenu object.
        /// </summary>
        /// <param name="menuItemID">Initial value of the MenuItemID property.</param>
        public static MenuMainMenu CreateMenuMainMenu(global::System.Int32 menuItemID)
        {
            MenuMainMenu menuMainMenu = new MenuMainMenu();
            menuMainMenu.MenuItemID = menuItemID;
            return menuMainMenu;
        }
        
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MenuItemID
        {
            get
            {
                return _MenuItemID;
            }
            set
            {
                if (_MenuItemID != value)
                {
                    this.ReportPropertyChanging("MenuItemID");
                    _MenuItemID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("MenuItemID");
                }
            }
        }
        private global::System.Int32 _MenuItemID;
        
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
                this.ReportPropertyChanging("MenuItemName");
                _MenuItemName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MenuItemName");
            }
        }
        private global::System.String _MenuItemName;
        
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
                this.ReportPropertyChanging("ItemIconName");
                _ItemIconName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ItemIconName");
            }
        }
        private global::System.String _ItemIconName;
        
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
                this.ReportPropertyChanging("SortOrder");
                _SortOrder = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SortOrder");
            }
        }
        private Nullable<global::System.Int32> _SortOrder;
        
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
                this.ReportPropertyChanging("Active");
                _Active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Active");
            }
        }
        private Nullable<global::System.Boolean> _Active;

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="P2DrataraModel", Name="MenuSubMenu")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MenuSubMenu: EntityObject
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
                    this.ReportPropertyChanging("SubMenuItemID");
                    _SubMenuItemID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("SubMenuItemID");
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
                this.ReportPropertyChanging("MainMenuItemID");
                _MainMenuItemID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MainMenuItemID");
            }
        }
        private Nullable<global::System.Int32> _MainMenuItemID;
        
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
                this.ReportPropertyChanging("SortOrder");
                _SortOrder = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SortOrder");
            }
        }
        private Nullable<global::System.Int32> _SortOrder;
        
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
                this.ReportPropertyChanging("MenuItemName");
                _MenuItemName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MenuItemName");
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
                this.ReportPropertyChanging("ModuleName");
                _ModuleName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ModuleName");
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
                this.ReportPropertyChanging("ItemIconName");
                _ItemIconName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ItemIconName");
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
                this.ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
        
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
                this.ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CreatedBy");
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
                this.ReportPropertyChanging("EditedOn");
                _EditedOn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EditedOn");
            }
        }
        private Nullable<global::System.DateTime> _EditedOn;
        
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
                this.ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EditedBy");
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
                this.ReportPropertyChanging("TStamp");
                _TStamp = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TStamp");
            }
        }
        private global::System.Byte[] _TStamp;

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="P2DrataraModel", Name="XAppConfig")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class XAppConfig: EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new XAppConfig object.
        /// </summary>
        /// <param name="configID">Initial value of the ConfigID property.</param>
        public static XAppConfig CreateXAppConfig(global::System.Int32 configID)
        {
            XAppConfig xAppConfig = new XAppConfig();
            xAppConfig.ConfigID = configID;
            return xAppConfig;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ConfigID
        {
            get
            {
                return _ConfigID;
            }
            set
            {
                if (_ConfigID != value)
                {
                    this.ReportPropertyChanging("ConfigID");
                    _ConfigID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ConfigID");
                }
            }
        }
        private global::System.Int32 _ConfigID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ValueType
        {
            get
            {
                return _ValueType;
            }
            set
            {
                this.ReportPropertyChanging("ValueType");
                _ValueType = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ValueType");
            }
        }
        private global::System.String _ValueType;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ConfigName
        {
            get
            {
                return _ConfigName;
            }
            set
            {
                this.ReportPropertyChanging("ConfigName");
                _ConfigName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ConfigName");
            }
        }
        private global::System.String _ConfigName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ConfigValue
        {
            get
            {
                return _ConfigValue;
            }
            set
            {
                this.ReportPropertyChanging("ConfigValue");
                _ConfigValue = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ConfigValue");
            }
        }
        private global::System.String _ConfigValue;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ConfigCategory
        {
            get
            {
                return _ConfigCategory;
            }
            set
            {
                this.ReportPropertyChanging("ConfigCategory");
                _ConfigCategory = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ConfigCategory");
            }
        }
        private global::System.String _ConfigCategory;
        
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
                this.ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
        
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
                this.ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CreatedBy");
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
                this.ReportPropertyChanging("EditedOn");
                _EditedOn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EditedOn");
            }
        }
        private Nullable<global::System.DateTime> _EditedOn;
        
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
                this.ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EditedBy");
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
                this.ReportPropertyChanging("TStamp");
                _TStamp = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TStamp");
            }
        }
        private global::System.Byte[] _TStamp;

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="P2DrataraModel", Name="XAppLanguage")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class XAppLanguage: EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new XAppLanguage object.
        /// </summary>
        /// <param name="languageID">Initial value of the LanguageID property.</param>
        /// <param name="rTL">Initial value of the RTL property.</param>
        /// <param name="showSecondLanguage">Initial value of the ShowSecondLanguage property.</param>
        /// <param name="secondLanguage">Initial value of the SecondLanguage property.</param>
        public static XAppLanguage CreateXAppLanguage(global::System.String languageID, global::System.Boolean rTL, global::System.Boolean showSecondLanguage, global::System.String secondLanguage)
        {
            XAppLanguage xAppLanguage = new XAppLanguage();
            xAppLanguage.LanguageID = languageID;
            xAppLanguage.RTL = rTL;
            xAppLanguage.ShowSecondLanguage = showSecondLanguage;
            xAppLanguage.SecondLanguage = secondLanguage;
            return xAppLanguage;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LanguageID
        {
            get
            {
                return _LanguageID;
            }
            set
            {
                if (_LanguageID != value)
                {
                    this.ReportPropertyChanging("LanguageID");
                    _LanguageID = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("LanguageID");
                }
            }
        }
        private global::System.String _LanguageID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean RTL
        {
            get
            {
                return _RTL;
            }
            set
            {
                this.ReportPropertyChanging("RTL");
                _RTL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RTL");
            }
        }
        private global::System.Boolean _RTL;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ShowSecondLanguage
        {
            get
            {
                return _ShowSecondLanguage;
            }
            set
            {
                this.ReportPropertyChanging("ShowSecondLanguage");
                _ShowSecondLanguage = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ShowSecondLanguage");
            }
        }
        private global::System.Boolean _ShowSecondLanguage;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SecondLanguage
        {
            get
            {
                return _SecondLanguage;
            }
            set
            {
                this.ReportPropertyChanging("SecondLanguage");
                _SecondLanguage = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("SecondLanguage");
            }
        }
        private global::System.String _SecondLanguage;
        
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
                this.ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
        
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
                this.ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CreatedBy");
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
                this.ReportPropertyChanging("EditedOn");
                _EditedOn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EditedOn");
            }
        }
        private Nullable<global::System.DateTime> _EditedOn;
        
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
                this.ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EditedBy");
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
                this.ReportPropertyChanging("TStamp");
                _TStamp = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TStamp");
            }
        }
        private global::System.Byte[] _TStamp;

        #endregion

    }

    #endregion

    
}
