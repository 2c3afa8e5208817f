namespace LANNERIX.Dratara.Framework.Helper.DAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// Entity Framework maps this class to the XLogUserProcessLogging entity of
    /// LoggingModel. IsReference keeps shared references intact when the object graph is
    /// serialized.
    /// </summary>
    [EdmEntityType(NamespaceName="LANNERIX.Dratara.Framework.Helper.LoggingModel", Name="XLogUserProcessLogging")]
    [Serializable, DataContract(IsReference=true)]
    public class XLogUserProcessLogging : EntityObject
    {
        private long _LogID;
        private string _UserID;
        private DateTime _LogTime;
        private string _EntityFieldName;
        private string _OldValue;
        private string _NewValue;
        private string _ModuleName;
        private string _EntityName;
        private int _ItemID;

        /// <summary>
        /// Sets only the non-nullable properties. OldValue and NewValue stay null until assigned.
        /// </summary>
        public static XLogUserProcessLogging CreateXLogUserProcessLogging(long logID, string userID, DateTime logTime, string entityFieldName, string moduleName, string entityName, int itemID)
        {
            return new XLogUserProcessLogging { LogID = logID, UserID = userID, LogTime = logTime, EntityFieldName = entityFieldName, ModuleName = moduleName, EntityName = entityName, ItemID = itemID };
        }

        /// <summary>
        /// LogID is the entity key.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember]
        public long LogID
        {
            get
            {
                return this._LogID;
            }
            set
            {
                // Only the key setter skips an unchanged value. The other setters report a change
                // even when the same value is assigned again.
                if (this._LogID != value)
                {
                    // Changing must be reported before the field is written and Changed after it,
                    // so change tracking sees both the old and the new value.
                    this.ReportPropertyChanging("LogID");
                    this._LogID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("LogID");
                }
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string UserID
        {
            get
            {
                return this._UserID;
            }
            set
            {
                this.ReportPropertyChanging("UserID");
                // Passing false marks the value as non-nullable, so a null here throws instead of
                // being stored. This matches IsNullable=false.
                this._UserID = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UserID");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember]
        public DateTime LogTime
        {
            get
            {
                return this._LogTime;
            }
            set
            {
                this.ReportPropertyChanging("LogTime");
                this._LogTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LogTime");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string EntityFieldName
        {
            get
            {
                return this._EntityFieldName;
            }
            set
            {
                this.ReportPropertyChanging("EntityFieldName");
                this._EntityFieldName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EntityFieldName");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public string OldValue
        {
            get
            {
                return this._OldValue;
            }
            set
            {
                this.ReportPropertyChanging("OldValue");
                // Passing true lets OldValue hold null, for example when a field had no earlier
                // value.
                this._OldValue = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OldValue");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public string NewValue
        {
            get
            {
                return this._NewValue;
            }
            set
            {
                this.ReportPropertyChanging("NewValue");
                this._NewValue = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NewValue");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember]
        public string ModuleName
        {
            get
            {
                return this._ModuleName;
            }
            set
            {
                this.ReportPropertyChanging("ModuleName");
                this._ModuleName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ModuleName");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember]
        public string EntityName
        {
            get
            {
                return this._EntityName;
            }
            set
            {
                this.ReportPropertyChanging("EntityName");
                this._EntityName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EntityName");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public int ItemID
        {
            get
            {
                return this._ItemID;
            }
            set
            {
                this.ReportPropertyChanging("ItemID");
                // ItemID is an int, while LogID is a long.
                this._ItemID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ItemID");
            }
        }
    }
}
