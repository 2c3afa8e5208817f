/*
 * Entity Framework ObjectContext for the configurator model, together with two entity classes
 * mapped to entity types in the P2DrataraEntityModel namespace. The context exposes one ObjectSet
 * per entity set, each created on first read and then reused, plus AddTo methods that hand new
 * objects to the base context under a named set. Every entity property setter runs a partial
 * Changing hook, reports the change to the tracker, validates and stores the value, reports again
 * and runs a partial Changed hook, in that order. Only the key setters skip this sequence when the
 * value is unchanged.
 */
using LANNERIX.Dratara.Framework.Helper;
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace LANNERIX.Dratara.Modules.Framework.ApplicationConfigurator.DAL {
    /// <summary>
    /// All three constructors pass the same default container name, so the set names used below
    /// resolve against that container however the connection is supplied.
    /// </summary>
    public class ApplicationConfiguratorDataContext : ObjectContext {
        #region Constructors

        /// <summary>
        /// Initializes a new ApplicationConfiguratorDataContext object using the connection string found in the 'ApplicationConfiguratorDataContext' section of the application configuration file.
        /// </summary>
        public ApplicationConfiguratorDataContext()
            : base("name=ApplicationConfiguratorDataContext", "ApplicationConfiguratorDataContext") {
        }

        /// <summary>
        /// Initializes a new ApplicationConfiguratorDataContext object using the given connection string.
        /// </summary>
        public ApplicationConfiguratorDataContext(string connectionString)
            : base(connectionString, "ApplicationConfiguratorDataContext") {
        }

        /// <summary>
        /// Initialize a new ApplicationConfiguratorDataContext object.
        /// </summary>
        public ApplicationConfiguratorDataContext(EntityConnection connection)
            : base(connection, "ApplicationConfiguratorDataContext") {
        }
        #endregion

        #region ObjectSet Properties

        /// <summary>
        /// Backing field for the set; it stays null until XAppConfig is first read.
        /// </summary>
        private ObjectSet<XAppConfig> _XAppConfig;
        public ObjectSet<XAppConfig> XAppConfig {
            get {
                // On the first read the set is created and cached, and every later read on the
                // same context returns that same ObjectSet instance.
                if ((_XAppConfig == null)) {
                    // The string must name an entity set in the model's container, or
                    // CreateObjectSet throws.
                    _XAppConfig = base.CreateObjectSet<XAppConfig>("XAppConfig");
                }
                return _XAppConfig;
            }
        }

        private ObjectSet<XAppLanguage> _XAppLanguage;
        public ObjectSet<XAppLanguage> XAppLanguage {
            get {
                // Uses the same create-once pattern as XAppConfig, with its own backing field.
                if ((_XAppLanguage == null)) {
                    // The set name must match the model's container, as for XAppConfig.
                    _XAppLanguage = base.CreateObjectSet<XAppLanguage>("XAppLanguage");
                }
                return _XAppLanguage;
            }
        }

        private ObjectSet<XAppResources> _XAppResources;
        public ObjectSet<XAppResources> XAppResources {
            get {
                // Created on first read and cached like the other two sets.
                if ((_XAppResources == null)) {
                    _XAppResources = base.CreateObjectSet<XAppResources>("XAppResources");
                }
                return _XAppResources;
            }
        }
        #endregion

        #region AddTo Methods

        /// <summary>
        /// Deprecated Method for adding a new object to the XAppConfig EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToXAppConfig(XAppConfig xAppConfig) {
            // AddObject puts the object into the Added state in this context, and nothing is
            // written until SaveChanges runs. An object that is already tracked by another context
            // cannot be added here.
            base.AddObject("XAppConfig", xAppConfig);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the XAppLanguage EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToXAppLanguage(XAppLanguage xAppLanguage) {
            // Adds under the XAppLanguage set, so the object must be an XAppLanguage with its
            // non-nullable fields already valid.
            base.AddObject("XAppLanguage", xAppLanguage);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the XAppResources EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToXAppResources(XAppResources xAppResources) {
            // Same as the other AddTo methods, using the XAppResources set name.
            base.AddObject("XAppResources", xAppResources);
        }

        #endregion

    }
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="P2DrataraEntityModel", Name="XAppConfig")]
    public partial class XAppConfig : EntityObject {
        #region Factory Method

        /// <summary>
        /// Create a new XAppConfig object.
        /// </summary>
        /// <param name="configID">Initial value of the ConfigID property.</param>
        public static XAppConfig CreateXAppConfig(int configID) {
            // Only the key is set, and every other XAppConfig property is nullable and stays null
            // until assigned. A new object already holds ConfigID 0, so CreateXAppConfig(0) fails
            // the equality test in the setter and runs no hooks or change reports.
            XAppConfig xAppConfig = new XAppConfig();
            xAppConfig.ConfigID = configID;
            return xAppConfig;
        }
        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ConfigID {
            get {
                return _ConfigID;
            }
            set {
                // The equality guard means that assigning the current key again runs no hooks and
                // reports no change. The other XAppConfig setters have no such guard.
                if (_ConfigID != value) {
                    OnConfigIDChanging(value);
                    // The changing report comes before the field is overwritten and the changed
                    // report after, so the tracker sees the original value first.
                    ReportPropertyChanging("ConfigID");
                    // SetValidValue for an int hands the value back unchanged.
                    _ConfigID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ConfigID");
                    OnConfigIDChanged();
                }
            }
        }
        private int _ConfigID;
        /// <summary>
        /// Partial hooks with no body here behave as no-ops unless another part of XAppConfig
        /// declares an implementation; the same holds for every hook pair below.
        /// </summary>
        partial void OnConfigIDChanging(int value);
        partial void OnConfigIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ValueType
        {
            get
            {
                return _ValueType;
            }
            set
            {
                // There is no equality guard, so every assignment, even of the same string, runs
                // both hooks and both change reports.
                OnValueTypeChanging(value);
                ReportPropertyChanging("ValueType");
                // Passing true for isNullable lets null through; the non-nullable string setters
                // on XAppLanguage pass false instead and throw ConstraintException on null.
                _ValueType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ValueType");
                OnValueTypeChanged();
            }
        }
        private string _ValueType;
        partial void OnValueTypeChanging(string value);
        partial void OnValueTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ConfigName
        {
            get
            {
                return _ConfigName;
            }
            set
            {
                OnConfigNameChanging(value);
                ReportPropertyChanging("ConfigName");
                // Null and empty strings are both stored as given, matching IsNullable=true on the
                // attribute.
                _ConfigName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ConfigName");
                OnConfigNameChanged();
            }
        }
        private string _ConfigName;
        partial void OnConfigNameChanging(string value);
        partial void OnConfigNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ConfigValue
        {
            get
            {
                return _ConfigValue;
            }
            set
            {
                OnConfigValueChanging(value);
                ReportPropertyChanging("ConfigValue");
                // Any string, including null or empty, is accepted; nothing here checks its
                // content.
                _ConfigValue = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ConfigValue");
                OnConfigValueChanged();
            }
        }
        private string _ConfigValue;
        partial void OnConfigValueChanging(string value);
        partial void OnConfigValueChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ConfigCategory
        {
            get
            {
                return _ConfigCategory;
            }
            set
            {
                OnConfigCategoryChanging(value);
                ReportPropertyChanging("ConfigCategory");
                // Stored as given, like the other nullable strings, with no normalisation.
                _ConfigCategory = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ConfigCategory");
                OnConfigCategoryChanged();
            }
        }
        private string _ConfigCategory;
        partial void OnConfigCategoryChanging(string value);
        partial void OnConfigCategoryChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // A nullable DateTime passes through unchanged, null included, and no time is
                // filled in automatically here.
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
        partial void OnCreatedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreatedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                OnCreatedByChanging(value);
                ReportPropertyChanging("CreatedBy");
                // Nothing in this class sets CreatedBy; callers must assign it.
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
                OnCreatedByChanged();
            }
        }
        private string _CreatedBy;
        partial void OnCreatedByChanging(string value);
        partial void OnCreatedByChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> EditedOn
        {
            get
            {
                return _EditedOn;
            }
            set
            {
                OnEditedOnChanging(value);
                ReportPropertyChanging("EditedOn");
                // Like CreatedOn, this field is not stamped automatically; the caller supplies the
                // value.
                _EditedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
                OnEditedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _EditedOn;
        partial void OnEditedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnEditedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string EditedBy
        {
            get
            {
                return _EditedBy;
            }
            set
            {
                OnEditedByChanging(value);
                ReportPropertyChanging("EditedBy");
                // Stored unvalidated apart from the null check, which allows null.
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
                OnEditedByChanged();
            }
        }
        private string _EditedBy;
        partial void OnEditedByChanging(string value);
        partial void OnEditedByChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public byte[] TStamp
        {
            get
            {
                // Unlike the other getters, this one returns the array through
                // StructuralObject.GetValidValue instead of returning the field directly.
                return StructuralObject.GetValidValue(_TStamp);
            }
            set
            {
                OnTStampChanging(value);
                ReportPropertyChanging("TStamp");
                // Null is allowed here (IsNullable=true), and a non-null array is stored through
                // the byte-array overload of SetValidValue.
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
                OnTStampChanged();
            }
        }
        private byte[] _TStamp;
        partial void OnTStampChanging(byte[] value);
        partial void OnTStampChanged();
        #endregion
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="P2DrataraEntityModel", Name="XAppLanguage")]
    public partial class XAppLanguage : EntityObject {
        #region Factory Method

        /// <summary>
        /// Create a new XAppLanguage object.
        /// </summary>
        /// <param name="languageID">Initial value of the LanguageID property.</param>
        /// <param name="rTL">Initial value of the RTL property.</param>
        /// <param name="showSecondLanguage">Initial value of the ShowSecondLanguage property.</param>
        /// <param name="secondLanguage">Initial value of the SecondLanguage property.</param>
        public static XAppLanguage CreateXAppLanguage(string languageID, bool rTL, bool showSecondLanguage, string secondLanguage) {
            // All four non-nullable properties go through their setters, so validation and hooks
            // run during creation. For example, CreateXAppLanguage("en", false, false, null) sets
            // LanguageID and the flags and then throws ConstraintException at SecondLanguage.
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
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string LanguageID
        {
            get
            {
                return _LanguageID;
            }
            set
            {
                // String != compares by value, so reassigning an equal language ID is skipped.
                if (_LanguageID != value)
                {
                    OnLanguageIDChanging(value);
                    ReportPropertyChanging("LanguageID");
                    // Passing false for isNullable makes null throw ConstraintException. On a new
                    // object _LanguageID already starts null, so assigning null then fails the !=
                    // test and neither throws nor reports; assigning null after a value is set
                    // reaches this call and throws.
                    _LanguageID = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("LanguageID");
                    OnLanguageIDChanged();
                }
            }
        }
        private string _LanguageID;
        partial void OnLanguageIDChanging(string value);
        partial void OnLanguageIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool RTL
        {
            get
            {
                return _RTL;
            }
            set
            {
                OnRTLChanging(value);
                ReportPropertyChanging("RTL");
                // The bool passes through unchanged, and with no guard, reassigning the same flag
                // still reports a change.
                _RTL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RTL");
                OnRTLChanged();
            }
        }
        private bool _RTL;
        partial void OnRTLChanging(bool value);
        partial void OnRTLChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool ShowSecondLanguage
        {
            get
            {
                return _ShowSecondLanguage;
            }
            set
            {
                OnShowSecondLanguageChanging(value);
                ReportPropertyChanging("ShowSecondLanguage");
                // Behaves like RTL: the value is stored as given, and both hooks run on every
                // assignment.
                _ShowSecondLanguage = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowSecondLanguage");
                OnShowSecondLanguageChanged();
            }
        }
        private bool _ShowSecondLanguage;
        partial void OnShowSecondLanguageChanging(bool value);
        partial void OnShowSecondLanguageChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string SecondLanguage
        {
            get
            {
                return _SecondLanguage;
            }
            set
            {
                OnSecondLanguageChanging(value);
                ReportPropertyChanging("SecondLanguage");
                // Unlike LanguageID, this setter has no equality guard, so null always reaches
                // SetValidValue and throws ConstraintException, even on a new object.
                _SecondLanguage = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SecondLanguage");
                OnSecondLanguageChanged();
            }
        }
        private string _SecondLanguage;
        partial void OnSecondLanguageChanging(string value);
        partial void OnSecondLanguageChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // The nullable DateTime is stored as given, and null is allowed.
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
        partial void OnCreatedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreatedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                OnCreatedByChanging(value);
                ReportPropertyChanging("CreatedBy");
                // Null is accepted here, unlike the required SecondLanguage.
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
                OnCreatedByChanged();
            }
        }
        private string _CreatedBy;
        partial void OnCreatedByChanging(string value);
        partial void OnCreatedByChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> EditedOn
        {
            get
            {
                return _EditedOn;
            }
            set
            {
                OnEditedOnChanging(value);
                ReportPropertyChanging("EditedOn");
                // Not set automatically; it changes only when a caller assigns it.
                _EditedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
                OnEditedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _EditedOn;
        partial void OnEditedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnEditedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string EditedBy
        {
            get
            {
                return _EditedBy;
            }
            set
            {
                OnEditedByChanging(value);
                ReportPropertyChanging("EditedBy");
                // Null is accepted, with the same pattern as CreatedBy.
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
                OnEditedByChanged();
            }
        }
        private string _EditedBy;
        partial void OnEditedByChanging(string value);
        partial void OnEditedByChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public byte[] TStamp
        {
            get
            {
                // Returned through GetValidValue, as in XAppConfig.TStamp.
                return StructuralObject.GetValidValue(_TStamp);
            }
            set
            {
                OnTStampChanging(value);
                ReportPropertyChanging("TStamp");
                // Null is accepted for the array.
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
                OnTStampChanged();
            }
        }
        private byte[] _TStamp;
        partial void OnTStampChanging(byte[] value);
        partial void OnTStampChanged();
        #endregion
    }

    #endregion
}
