/*
 * Defines five entity classes, each mapped by attributes to a type in the conceptual model and
 * marked as a reference-preserving data contract. Every property setter wraps its assignment
 * between ReportPropertyChanging and ReportPropertyChanged, which is how an owning context learns
 * which fields changed and must be written on save. Key setters skip that work when the new value
 * equals the old one, while all other setters notify on every assignment. Each class ends with a
 * static factory that fills exactly the properties its attributes mark non-nullable, leaving the
 * rest at their defaults.
 */
namespace LANNERIX.Dratara.Framework.Helper.DAL
{
	/// <summary>
	/// IsReference=true makes DataContractSerializer keep object identity, so an instance reached
	/// twice in one serialized graph is written once and referenced after that. The EdmEntityType
	/// name ties the class to the model type of the same name.
	/// </summary>
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Framework.Helper.Model", Name="MenuMainMenu")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	public class MenuMainMenu : global::System.Data.Objects.DataClasses.EntityObject
	{
		/// <summary>
		/// Entity key. The equality guard means only a real change raises notifications. Changing
		/// the key of an entity the context is tracking makes ReportPropertyChanging throw, so
		/// assigning the same value again to a tracked entity passes without error.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public int MenuItemID
		{
			get
			{
				return _MenuItemID;
			}
			set
			{
				if (_MenuItemID != value)
				{
					ReportPropertyChanging("MenuItemID");
					_MenuItemID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("MenuItemID");
				}
			}
		}
		private int _MenuItemID;
		
		/// <summary>
		/// Non-key setters have no equality check: assigning the value the property already holds
		/// still raises both notifications.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<int> SortOrder
		{
			get
			{
				return _SortOrder;
			}
			set
			{
				ReportPropertyChanging("SortOrder");
				_SortOrder = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("SortOrder");
			}
		}
		private global::System.Nullable<int> _SortOrder;
		/// <summary>
		/// Sets only the key, the one property marked non-nullable. For example,
		/// CreateMenuMainMenu(5) returns a new instance with MenuItemID 5, SortOrder and Active
		/// null, and no names. It is not attached to any context until passed to AddToMenuMainMenu.
		/// </summary>
		public static MenuMainMenu CreateMenuMainMenu(int menuItemID)
		{
			MenuMainMenu menuMainMenu = new MenuMainMenu();
			menuMainMenu.MenuItemID = menuItemID;
			return menuMainMenu;
		}
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string MenuItemName
		{
			get
			{
				return _MenuItemName;
			}
			set
			{
				ReportPropertyChanging("MenuItemName");
				// The true flag lets SetValidValue accept null, matching IsNullable=true on the
				// attribute; string setters passing false reject null instead.
				_MenuItemName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("MenuItemName");
			}
		}
		private string _MenuItemName;
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ItemIconName
		{
			get
			{
				return _ItemIconName;
			}
			set
			{
				ReportPropertyChanging("ItemIconName");
				_ItemIconName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ItemIconName");
			}
		}
		private string _ItemIconName;
	
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<bool> Active
		{
			get
			{
				return _Active;
			}
			set
			{
				ReportPropertyChanging("Active");
				_Active = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Active");
			}
		}
		private global::System.Nullable<bool> _Active;
	}
}
namespace LANNERIX.Dratara.Framework.Helper.DAL
{
	/// <summary>
	/// Same pattern as MenuMainMenu, plus audit properties and a TStamp byte array.
	/// </summary>
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Framework.Helper.Model", Name="MenuSubMenu")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	public class MenuSubMenu : global::System.Data.Objects.DataClasses.EntityObject
	{
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int SubMenuItemID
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
					_SubMenuItemID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("SubMenuItemID");
				}
			}
		}
		private int _SubMenuItemID;
		
		/// <summary>
		/// Holds a main menu's key as a plain nullable int. No navigation property in this class
		/// links it to MenuMainMenu, so whether the value names an existing MenuItemID depends on
		/// callers or the database.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> MainMenuItemID
		{
			get
			{
				return _MainMenuItemID;
			}
			set
			{
				ReportPropertyChanging("MainMenuItemID");
				_MainMenuItemID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("MainMenuItemID");
			}
		}
		private global::System.Nullable<int> _MainMenuItemID;
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> SortOrder
		{
			get
			{
				return _SortOrder;
			}
			set
			{
				ReportPropertyChanging("SortOrder");
				_SortOrder = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("SortOrder");
			}
		}
		private global::System.Nullable<int> _SortOrder;
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string MenuItemName
		{
			get
			{
				return _MenuItemName;
			}
			set
			{
				ReportPropertyChanging("MenuItemName");
				_MenuItemName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("MenuItemName");
			}
		}
		private string _MenuItemName;
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ModuleName
		{
			get
			{
				return _ModuleName;
			}
			set
			{
				ReportPropertyChanging("ModuleName");
				_ModuleName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ModuleName");
			}
		}
		private string _ModuleName;
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ItemIconName
		{
			get
			{
				return _ItemIconName;
			}
			set
			{
				ReportPropertyChanging("ItemIconName");
				_ItemIconName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ItemIconName");
			}
		}
		private string _ItemIconName;
		
		/// <summary>
		/// The audit values CreatedOn, CreatedBy, EditedOn and EditedBy are ordinary nullable
		/// properties. Nothing in this class fills them, so they stay null unless a caller sets
		/// them before saving.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> CreatedOn
		{
			get
			{
				return _CreatedOn;
			}
			set
			{
				ReportPropertyChanging("CreatedOn");
				_CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("CreatedOn");
			}
		}
		private global::System.Nullable<global::System.DateTime> _CreatedOn;
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string CreatedBy
		{
			get
			{
				return _CreatedBy;
			}
			set
			{
				ReportPropertyChanging("CreatedBy");
				_CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("CreatedBy");
			}
		}
		private string _CreatedBy;
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> EditedOn
		{
			get
			{
				return _EditedOn;
			}
			set
			{
				ReportPropertyChanging("EditedOn");
				_EditedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("EditedOn");
			}
		}
		private global::System.Nullable<global::System.DateTime> _EditedOn;
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string EditedBy
		{
			get
			{
				return _EditedBy;
			}
			set
			{
				ReportPropertyChanging("EditedBy");
				_EditedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("EditedBy");
			}
		}
		private string _EditedBy;
		
		/// <summary>
		/// Unlike the other getters, this one passes the stored array through
		/// StructuralObject.GetValidValue before returning it. The setter's true flag lets null
		/// through, matching the attribute.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public byte[] TStamp
		{
			get
			{
				return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_TStamp);
			}
			set
			{
				ReportPropertyChanging("TStamp");
				_TStamp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("TStamp");
			}
		}
		private byte[] _TStamp;
		/// <summary>
		/// Fills only the key. For example, CreateMenuSubMenu(12) yields SubMenuItemID 12 with
		/// MainMenuItemID null, so the object points at no main menu until that property is set.
		/// </summary>
		public static MenuSubMenu CreateMenuSubMenu(int subMenuItemID)
		{
			MenuSubMenu menuSubMenu = new MenuSubMenu();
			menuSubMenu.SubMenuItemID = subMenuItemID;
			return menuSubMenu;
		}
	}
}
namespace LANNERIX.Dratara.Framework.Helper.DAL
{
	/// <summary>
	/// Each setting keeps its value in ConfigValue as a string, with ValueType held as a separate
	/// string. This class performs no conversion between them, so interpreting ConfigValue
	/// according to ValueType is left to readers of the entity.
	/// </summary>
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Framework.Helper.Model", Name="XAppConfig")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	public class XAppConfig : global::System.Data.Objects.DataClasses.EntityObject
	{
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int ConfigID
		{
			get
			{
				return _ConfigID;
			}
			set
			{
				if (_ConfigID != value)
				{
					ReportPropertyChanging("ConfigID");
					_ConfigID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ConfigID");
				}
			}
		}
		private int _ConfigID;
		
		/// <summary>
		/// Stored as free text, with no check here against any fixed set of type names.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ValueType
		{
			get
			{
				return _ValueType;
			}
			set
			{
				ReportPropertyChanging("ValueType");
				_ValueType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ValueType");
			}
		}
		private string _ValueType;
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ConfigName
		{
			get
			{
				return _ConfigName;
			}
			set
			{
				ReportPropertyChanging("ConfigName");
				_ConfigName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ConfigName");
			}
		}
		private string _ConfigName;
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ConfigValue
		{
			get
			{
				return _ConfigValue;
			}
			set
			{
				ReportPropertyChanging("ConfigValue");
				_ConfigValue = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ConfigValue");
			}
		}
		private string _ConfigValue;
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ConfigCategory
		{
			get
			{
				return _ConfigCategory;
			}
			set
			{
				ReportPropertyChanging("ConfigCategory");
				_ConfigCategory = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ConfigCategory");
			}
		}
		private string _ConfigCategory;
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> CreatedOn
		{
			get
			{
				return _CreatedOn;
			}
			set
			{
				ReportPropertyChanging("CreatedOn");
				_CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("CreatedOn");
			}
		}
		private global::System.Nullable<global::System.DateTime> _CreatedOn;
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string CreatedBy
		{
			get
			{
				return _CreatedBy;
			}
			set
			{
				ReportPropertyChanging("CreatedBy");
				_CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("CreatedBy");
			}
		}
		private string _CreatedBy;
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> EditedOn
		{
			get
			{
				return _EditedOn;
			}
			set
			{
				ReportPropertyChanging("EditedOn");
				_EditedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("EditedOn");
			}
		}
		private global::System.Nullable<global::System.DateTime> _EditedOn;
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string EditedBy
		{
			get
			{
				return _EditedBy;
			}
			set
			{
				ReportPropertyChanging("EditedBy");
				_EditedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("EditedBy");
			}
		}
		private string _EditedBy;
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public byte[] TStamp
		{
			get
			{
				return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_TStamp);
			}
			set
			{
				ReportPropertyChanging("TStamp");
				_TStamp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("TStamp");
			}
		}
		private byte[] _TStamp;
		/// <summary>
		/// Only ConfigID is required, so ConfigName, ConfigValue, ConfigCategory and the audit
		/// fields are all null on the returned instance.
		/// </summary>
		public static XAppConfig CreateXAppConfig(int configID)
		{
			XAppConfig xAppConfig = new XAppConfig();
			xAppConfig.ConfigID = configID;
			return xAppConfig;
		}
	}
}
namespace LANNERIX.Dratara.Framework.Helper.DAL
{
	/// <summary>
	/// The only class in this set keyed by a string and the only one with non-nullable properties
	/// besides its key, which is why its factory takes four arguments instead of one.
	/// </summary>
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Framework.Helper.Model", Name="XAppLanguage")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	public class XAppLanguage : global::System.Data.Objects.DataClasses.EntityObject
	{
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string LanguageID
		{
			get
			{
				return _LanguageID;
			}
			set
			{
				// SetValidValue is called with false, so assigning a null key is meant to throw.
				// Because the inequality test runs first, assigning null to a fresh instance,
				// whose field already starts null, skips the call entirely.
				// CreateXAppLanguage(null, false, false, "x") therefore gets past this line
				// without an error.
				if (_LanguageID != value)
				{
					ReportPropertyChanging("LanguageID");
					_LanguageID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("LanguageID");
				}
			}
		}
		private string _LanguageID;
		
		/// <summary>
		/// Non-nullable bool. An instance made with new instead of the factory keeps false here,
		/// and that false is saved as a real value.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool RTL
		{
			get
			{
				return _RTL;
			}
			set
			{
				ReportPropertyChanging("RTL");
				_RTL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("RTL");
			}
		}
		private bool _RTL;
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool ShowSecondLanguage
		{
			get
			{
				return _ShowSecondLanguage;
			}
			set
			{
				ReportPropertyChanging("ShowSecondLanguage");
				_ShowSecondLanguage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ShowSecondLanguage");
			}
		}
		private bool _ShowSecondLanguage;
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string SecondLanguage
		{
			get
			{
				return _SecondLanguage;
			}
			set
			{
				ReportPropertyChanging("SecondLanguage");
				// The false flag applies here too, but with no equality guard, so null is rejected
				// even on a fresh instance. A null secondLanguage passed to the factory therefore
				// throws at this line.
				_SecondLanguage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("SecondLanguage");
			}
		}
		private string _SecondLanguage;
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> CreatedOn
		{
			get
			{
				return _CreatedOn;
			}
			set
			{
				ReportPropertyChanging("CreatedOn");
				_CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("CreatedOn");
			}
		}
		private global::System.Nullable<global::System.DateTime> _CreatedOn;
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string CreatedBy
		{
			get
			{
				return _CreatedBy;
			}
			set
			{
				ReportPropertyChanging("CreatedBy");
				_CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("CreatedBy");
			}
		}
		private string _CreatedBy;
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> EditedOn
		{
			get
			{
				return _EditedOn;
			}
			set
			{
				ReportPropertyChanging("EditedOn");
				_EditedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("EditedOn");
			}
		}
		private global::System.Nullable<global::System.DateTime> _EditedOn;
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string EditedBy
		{
			get
			{
				return _EditedBy;
			}
			set
			{
				ReportPropertyChanging("EditedBy");
				_EditedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("EditedBy");
			}
		}
		private string _EditedBy;
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public byte[] TStamp
		{
			get
			{
				return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_TStamp);
			}
			set
			{
				ReportPropertyChanging("TStamp");
				_TStamp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("TStamp");
			}
		}
		private byte[] _TStamp;
		/// <summary>
		/// Assigns the four non-nullable properties in the order they are declared. If the
		/// SecondLanguage assignment throws, the partly filled object is dropped and never
		/// returned. For example, CreateXAppLanguage("en", false, true, "ar") returns an object
		/// with RTL false, ShowSecondLanguage true and SecondLanguage "ar".
		/// </summary>
		public static XAppLanguage CreateXAppLanguage(string languageID, bool rTL, bool showSecondLanguage, string secondLanguage)
		{
			XAppLanguage xAppLanguage = new XAppLanguage();
			xAppLanguage.LanguageID = languageID;
			xAppLanguage.RTL = rTL;
			xAppLanguage.ShowSecondLanguage = showSecondLanguage;
			xAppLanguage.SecondLanguage = secondLanguage;
			return xAppLanguage;
		}
	}
}
namespace LANNERIX.Dratara.Framework.Helper.DAL
{
	/// <summary>
	/// Pairs a TableName with two column name strings, all nullable. Unlike the other classes in
	/// this set, apart from MenuMainMenu, it has no audit properties and no TStamp.
	/// </summary>
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Framework.Helper.Model", Name="XAppLanguageColumns")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	public class XAppLanguageColumns : global::System.Data.Objects.DataClasses.EntityObject
	{
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int LanguageColumnID
		{
			get
			{
				return _LanguageColumnID;
			}
			set
			{
				if (_LanguageColumnID != value)
				{
					ReportPropertyChanging("LanguageColumnID");
					_LanguageColumnID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("LanguageColumnID");
				}
			}
		}
		private int _LanguageColumnID;
		
		/// <summary>
		/// Nullable like the two column names below, so a row may be saved with any of them
		/// missing.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string TableName
		{
			get
			{
				return _TableName;
			}
			set
			{
				ReportPropertyChanging("TableName");
				_TableName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("TableName");
			}
		}
		private string _TableName;
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ColumnNameCommon
		{
			get
			{
				return _ColumnNameCommon;
			}
			set
			{
				ReportPropertyChanging("ColumnNameCommon");
				_ColumnNameCommon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ColumnNameCommon");
			}
		}
		private string _ColumnNameCommon;
		
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ColumnNameLanguage
		{
			get
			{
				return _ColumnNameLanguage;
			}
			set
			{
				ReportPropertyChanging("ColumnNameLanguage");
				_ColumnNameLanguage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ColumnNameLanguage");
			}
		}
		private string _ColumnNameLanguage;
		/// <summary>
		/// Key only. For example, CreateXAppLanguageColumns(3) returns LanguageColumnID 3 with
		/// TableName, ColumnNameCommon and ColumnNameLanguage all null, until the caller sets them.
		/// </summary>
		public static XAppLanguageColumns CreateXAppLanguageColumns(int languageColumnID)
		{
			XAppLanguageColumns xAppLanguageColumns = new XAppLanguageColumns();
			xAppLanguageColumns.LanguageColumnID = languageColumnID;
			return xAppLanguageColumns;
		}
	}
}
