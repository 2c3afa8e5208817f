/*
 * Maps one row of the XConfigCountry entity in the P2DrataraModel model to an Entity Framework
 * object: an integer key, code and ISO code strings, names in three languages, an active flag,
 * audit fields and a byte-array stamp. Every setter wraps its assignment in ReportPropertyChanging
 * and ReportPropertyChanged, so an attached ObjectContext records each edit for its next save. The
 * attributes also let DataContract serializers carry the object. Instances come from
 * CreateXConfigCountry or from the context's queries.
 */
namespace LANNERIX.Dratara.Modules.Altatec.CCPatient.DAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// The entity type name and namespace have to match the conceptual model, or the context cannot
    /// map this class. IsReference=true makes serializers keep object identity, so one instance
    /// reached twice in a graph is written once.
    /// </summary>
    [EdmEntityType(NamespaceName="P2DrataraModel", Name="XConfigCountry")]
    [Serializable]
    [DataContract(IsReference=true)]
    public class XConfigCountry : EntityObject
    {
        /// <summary>
        /// Backing fields should be written only through the properties, because a direct
        /// assignment skips the change notifications and the edit is not saved.
        /// </summary>
        private int _CountryID;
        private string _CountryCode;
        private string _CountryISOCode;
        private string _CountryNameEn;
        private string _CountryNameAr;
        private string _CountryNameDe;
        private bool? _Active;
        private DateTime? _CreatedOn;
        private string _CreatedBy;
        private DateTime? _EditedOn;
        private string _EditedBy;
        private byte[] _TStamp;

        /// <summary>
        /// Only the key is set; every other property stays null. With countryID 0 the setter finds
        /// the field already 0 and raises no notifications.
        /// </summary>
        public static XConfigCountry CreateXConfigCountry(int countryID)
        {
            return new XConfigCountry
            {
                CountryID = countryID
            };
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public int CountryID
        {
            get
            {
                return this._CountryID;
            }
            set
            {
                // Only the key setter compares before reporting, so assigning the key its current
                // value leaves the tracked entity untouched, while the other setters report even
                // an unchanged value.
                if (this._CountryID != value)
                {
                    this.ReportPropertyChanging("CountryID");
                    this._CountryID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CountryID");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public string CountryCode
        {
            get
            {
                return this._CountryCode;
            }
            set
            {
                this.ReportPropertyChanging("CountryCode");
                // Passing true marks the value as nullable, so null is stored as is instead of
                // being rejected, matching IsNullable=true on the property.
                this._CountryCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CountryCode");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string CountryISOCode
        {
            get
            {
                return this._CountryISOCode;
            }
            set
            {
                this.ReportPropertyChanging("CountryISOCode");
                this._CountryISOCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CountryISOCode");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public string CountryNameEn
        {
            get
            {
                return this._CountryNameEn;
            }
            set
            {
                this.ReportPropertyChanging("CountryNameEn");
                this._CountryNameEn = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CountryNameEn");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string CountryNameAr
        {
            get
            {
                return this._CountryNameAr;
            }
            set
            {
                this.ReportPropertyChanging("CountryNameAr");
                this._CountryNameAr = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CountryNameAr");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string CountryNameDe
        {
            get
            {
                return this._CountryNameDe;
            }
            set
            {
                this.ReportPropertyChanging("CountryNameDe");
                this._CountryNameDe = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CountryNameDe");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public bool? Active
        {
            get
            {
                return this._Active;
            }
            set
            {
                this.ReportPropertyChanging("Active");
                // Null means the flag is unset, which differs from false, so callers filtering on
                // Active must decide how to treat null.
                this._Active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Active");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public DateTime? CreatedOn
        {
            get
            {
                return this._CreatedOn;
            }
            set
            {
                this.ReportPropertyChanging("CreatedOn");
                // Nothing in this class fills the audit fields CreatedOn, CreatedBy, EditedOn or
                // EditedBy; callers must set them before saving if they are wanted.
                this._CreatedOn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedOn");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string CreatedBy
        {
            get
            {
                return this._CreatedBy;
            }
            set
            {
                this.ReportPropertyChanging("CreatedBy");
                this._CreatedBy = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CreatedBy");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public DateTime? EditedOn
        {
            get
            {
                return this._EditedOn;
            }
            set
            {
                this.ReportPropertyChanging("EditedOn");
                this._EditedOn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EditedOn");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public string EditedBy
        {
            get
            {
                return this._EditedBy;
            }
            set
            {
                this.ReportPropertyChanging("EditedBy");
                this._EditedBy = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EditedBy");
            }
        }

        /// <summary>
        /// The stamp is the only property backed by a mutable reference type. Changing bytes inside
        /// the returned array never reaches the setter, so that change is not reported; assign a
        /// new array to record it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public byte[] TStamp
        {
            get
            {
                // Unlike the other getters, this one routes the field through
                // StructuralObject.GetValidValue instead of returning it directly.
                return StructuralObject.GetValidValue(this._TStamp);
            }
            set
            {
                this.ReportPropertyChanging("TStamp");
                this._TStamp = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TStamp");
            }
        }
    }
}
