/*
 * Maps one row of the XAppResources entity in the model's conceptual schema to an Entity Framework
 * object that a context can track and the data-contract serializer can send. A row is identified
 * by a three-part key of module, resource name and language. It also carries optional text, audit
 * columns and a byte-array stamp. Every setter wraps its write between ReportPropertyChanging and
 * ReportPropertyChanged, so the change tracker sees the old value before it is replaced. The
 * static factory fills only the key members and leaves the rest at their defaults.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LANNERIX.Dratara.Framework.Helper.DAL
{
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "LANNERIX.Dratara.Framework.Helper.Model", Name = "XAppResources")]
    public partial class XAppResources : EntityObject
    {
        /// <summary>
        /// Each key is assigned through its property setter, so a null argument fails here just as
        /// a later assignment would. For example, CreateXAppResources("Sales", "Title", null)
        /// throws on ResourceLanguage, after the first two keys are already set.
        /// </summary>
        public static XAppResources CreateXAppResources(global::System.String moduleName, global::System.String resourceName, global::System.String resourceLanguage)
        {
            return new XAppResources()
            {
                ModuleName = moduleName,
                ResourceName = resourceName,
                ResourceLanguage = resourceLanguage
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
                // The != comparison is ordinal and case-sensitive, so "sales" replacing "Sales"
                // counts as a change. Re-assigning the same string skips both notifications, which
                // matters for a key member because the tracker does not accept key edits on an
                // attached object.
                if (_ModuleName != value)
                {
                    ReportPropertyChanging("ModuleName");
                    // Passing false marks the member as not nullable, so null throws. The throw
                    // comes after ReportPropertyChanging has run, so ReportPropertyChanged is not
                    // raised and the field keeps its old value.
                    _ModuleName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ModuleName");
                }
            }
        }

        private global::System.String _ResourceName;

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public global::System.String ResourceName
        {
            get
            {
                return _ResourceName;
            }
            set
            {
                // This uses the same guard as ModuleName, because all three key members together
                // identify the row.
                if (_ResourceName != value)
                {
                    ReportPropertyChanging("ResourceName");
                    _ResourceName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ResourceName");
                }
            }
        }

        private global::System.String _ResourceLanguage;

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public global::System.String ResourceLanguage
        {
            get
            {
                return _ResourceLanguage;
            }
            set
            {
                if (_ResourceLanguage != value)
                {
                    ReportPropertyChanging("ResourceLanguage");
                    // The language text is taken as given, with no check on its form.
                    _ResourceLanguage = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ResourceLanguage");
                }
            }
        }

        private global::System.String _ResourceText;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String ResourceText
        {
            get
            {
                return _ResourceText;
            }
            set
            {
                // Setters outside the key have no equality guard, so both notifications are raised
                // on every assignment, even of the current value.
                ReportPropertyChanging("ResourceText");
                _ResourceText = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ResourceText");
            }
        }

        /// <summary>
        /// The audit fields hold whatever the caller assigns; no setter here stamps a time or user
        /// by itself.
        /// </summary>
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
                ReportPropertyChanging("CreatedOn");
                // The value-type overload of SetValidValue has no nullable flag, and a
                // Nullable<DateTime> passes through as given, null included.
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
                ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
            }
        }

        private byte[] _TStamp;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public byte[] TStamp
        {
            get
            {
                // GetValidValue returns a copy of the array, so editing the returned bytes does
                // not alter the stamp the entity holds.
                return StructuralObject.GetValidValue(_TStamp);
            }
            set
            {
                ReportPropertyChanging("TStamp");
                // Passing true allows a null stamp, and objects built by the factory start with
                // none.
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
            }
        }
    }
}
