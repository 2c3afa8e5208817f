namespace LANNERIX.Dratara.Modules.Altatec.BedList.DAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// A bed of the Altatec database. BedID and BedNr are set by the store on insert; BedNr is
    /// the number the program looks beds up by.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="BedListModel", Name="BedList")]
    public class BedList : EntityObject
    {
        private int _BedID;
        private string _BedNr;
        private string _Room;
        private string _Status;
        private string _Category;
        private Nullable<int> _AccountNr;
        private Nullable<int> _StockNr;
        private Nullable<int> _Floor;
        private bool _Companion;
        private Nullable<int> _StatusID;
        private Nullable<System.DateTime> _CreatedOn;
        private string _CreatedBy;
        private Nullable<System.DateTime> _EditedOn;
        private string _EditedBy;
        private byte[] _TStamp;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int BedID
        {
            get { return _BedID; }
            set
            {
                if (_BedID != value)
                {
                    ReportPropertyChanging("BedID");
                    _BedID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("BedID");
                }
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string BedNr
        {
            get { return _BedNr; }
            set
            {
                ReportPropertyChanging("BedNr");
                _BedNr = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("BedNr");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Room
        {
            get { return _Room; }
            set
            {
                ReportPropertyChanging("Room");
                _Room = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Room");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Status
        {
            get { return _Status; }
            set
            {
                ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Status");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Category
        {
            get { return _Category; }
            set
            {
                ReportPropertyChanging("Category");
                _Category = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Category");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> AccountNr
        {
            get { return _AccountNr; }
            set
            {
                ReportPropertyChanging("AccountNr");
                _AccountNr = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AccountNr");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> StockNr
        {
            get { return _StockNr; }
            set
            {
                ReportPropertyChanging("StockNr");
                _StockNr = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StockNr");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Floor
        {
            get { return _Floor; }
            set
            {
                ReportPropertyChanging("Floor");
                _Floor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Floor");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Companion
        {
            get { return _Companion; }
            set
            {
                ReportPropertyChanging("Companion");
                _Companion = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Companion");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> StatusID
        {
            get { return _StatusID; }
            set
            {
                ReportPropertyChanging("StatusID");
                _StatusID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StatusID");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> CreatedOn
        {
            get { return _CreatedOn; }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CreatedBy
        {
            get { return _CreatedBy; }
            set
            {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> EditedOn
        {
            get { return _EditedOn; }
            set
            {
                ReportPropertyChanging("EditedOn");
                _EditedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EditedBy
        {
            get { return _EditedBy; }
            set
            {
                ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] TStamp
        {
            get { return StructuralObject.GetValidValue(_TStamp); }
            set
            {
                ReportPropertyChanging("TStamp");
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
            }
        }
    }
}
