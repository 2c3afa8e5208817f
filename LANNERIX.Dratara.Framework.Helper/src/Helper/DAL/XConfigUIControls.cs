/*
 * Describes one control inside one dialog of one module as an Entity Framework entity keyed by all
 * three names. It also holds an optional control type, a three-state active flag and audit
 * columns. Key setters skip both notifications when the value is unchanged, and every other setter
 * reports each assignment. The factory fills the key and leaves the rest null.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LANNERIX.Dratara.Framework.Helper.DAL
{
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "LANNERIX.Dratara.Framework.Helper.Model", Name = "XConfigUIControls")]
    public partial class XConfigUIControls : EntityObject
    {
        /// <summary>
        /// For example, CreateXConfigUIControls("Orders", "EditDialog", "btnSave") returns an
        /// object whose ControlType and IsActive are null until they are set, and a null argument
        /// throws in the matching setter.
        /// </summary>
        public static XConfigUIControls CreateXConfigUIControls(global::System.String moduleName, global::System.String dialogName, global::System.String controlName)
        {
            return new XConfigUIControls()
            {
                ModuleName = moduleName,
                DialogName = dialogName,
                ControlName = controlName
            };
        }

        private global::System.String _ModuleName;

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public global::System.String ModuleName
        {
            get
            {
                return _ModuleName;
            }
            set
            {
                // Names are compared ordinally here, so two names that differ only in letter case
                // count as a change of key.
                if (_ModuleName != value)
                {
                    ReportPropertyChanging("ModuleName");
                    // A null module name throws, because all three key members must be present.
                    _ModuleName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ModuleName");
                }
            }
        }

        private global::System.String _DialogName;

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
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
                    // Re-assigning the current dialog name raises nothing. A different name goes
                    // through the tracker, which does not accept key changes on an attached
                    // object.
                    _DialogName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("DialogName");
                }
            }
        }

        private global::System.String _ControlName;

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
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
                    // The control name completes the composite key and follows the same null and
                    // guard rules as the other two names.
                    _ControlName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ControlName");
                }
            }
        }

        private global::System.String _ControlType;

        /// <summary>
        /// ControlType is free text, and no list of allowed values is checked.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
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

        /// <summary>
        /// Nullable&lt;bool&gt; gives three states: true, false and null. A test such as IsActive
        /// == true treats null as not active, while IsActive != false treats null as active.
        /// </summary>
        private Nullable<global::System.Boolean> _IsActive;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.Boolean> IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                ReportPropertyChanging("IsActive");
                // The value-type overload has no nullable flag, so null is stored as given.
                _IsActive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
            }
        }

        private Nullable<global::System.DateTime> _CreatedOn;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                // Audit values come from the caller; this setter records them without stamping the
                // current time.
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }

        private global::System.String _CreatedBy;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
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

        private Nullable<global::System.DateTime> _EditedOn;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.DateTime> EditedOn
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

        private global::System.String _EditedBy;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String EditedBy
        {
            get
            {
                return _EditedBy;
            }
            set
            {
                // Like every non-key setter here, this one notifies even when the same value is
                // assigned again.
                ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
            }
        }
    }
}
