/*
 * Defines a change-tracked Entity Framework entity for a fiscal year keyed by an integer ID. It
 * holds an optional name, start and end dates, the nullable integers NextYearID and StatusID,
 * audit columns and a byte-array stamp. The factory sets only the key, and all other properties
 * start null until their setters fill them. Each setter brackets its write with
 * ReportPropertyChanging and ReportPropertyChanged so the object context sees the change. It
 * shares the FiscalYearID column name with the link entity, but no navigation property in this
 * class joins the two.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.DAL
{
    /// <summary>
    /// EdmEntityType binds this class to the FiFiscalYear entity type in the P2DrataraModel
    /// namespace, so the Name value must match the model for rows to load into this class.
    /// IsReference=true keeps shared instances as references when serialized.
    /// </summary>
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName="P2DrataraModel", Name="FiFiscalYear")]
    [Serializable()]
    public class FiFiscalYear : EntityObject
    {
        /// <summary>
        /// CreateFiFiscalYear(7) returns an instance with FiscalYearID 7. Its name, dates,
        /// NextYearID, StatusID, audit fields and TStamp are all null.
        /// </summary>
        public static FiFiscalYear CreateFiFiscalYear(global::System.Int32 fiscalYearID)
        {
            FiFiscalYear fiFiscalYear = new FiFiscalYear();
            fiFiscalYear.FiscalYearID = fiscalYearID;
            return fiFiscalYear;
        }
        /// <summary>
        /// FiscalYearID is the sole key and is non-nullable. It is therefore a plain Int32 instead
        /// of Nullable, and a new instance holds 0 until the key is set.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 FiscalYearID
        {
            get
            {
                return _FiscalYearID;
            }
            set
            {
                // The equality guard makes reassigning the current key silent; only a real change
                // triggers the tracking calls.
                if (_FiscalYearID != value)
                {
                    ReportPropertyChanging("FiscalYearID");
                    _FiscalYearID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FiscalYearID");
                }
            }
        }
        private global::System.Int32 _FiscalYearID;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String FiscalYearName
        {
            get
            {
                return _FiscalYearName;
            }
            // FiscalYearName is nullable, so SetValidValue receives true. A name that was never
            // set stays null, not an empty string.
            set
            {
                ReportPropertyChanging("FiscalYearName");
                _FiscalYearName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FiscalYearName");
            }
        }
        private global::System.String _FiscalYearName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> FiscalYearStartDate
        {
            get
            {
                return _FiscalYearStartDate;
            }
            // The start and end dates are set independently. Nothing in this class compares them
            // or requires the start to come before the end.
            set
            {
                ReportPropertyChanging("FiscalYearStartDate");
                _FiscalYearStartDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiscalYearStartDate");
            }
        }
        private Nullable<global::System.DateTime> _FiscalYearStartDate;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> FiscalYearEndDate
        {
            get
            {
                return _FiscalYearEndDate;
            }
            set
            {
                ReportPropertyChanging("FiscalYearEndDate");
                _FiscalYearEndDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiscalYearEndDate");
            }
        }
        private Nullable<global::System.DateTime> _FiscalYearEndDate;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> NextYearID
        {
            get
            {
                return _NextYearID;
            }
            // NextYearID is a plain nullable integer, not a navigation property. Setting it
            // records only the number and neither loads nor checks any other FiFiscalYear.
            set
            {
                ReportPropertyChanging("NextYearID");
                _NextYearID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NextYearID");
            }
        }
        private Nullable<global::System.Int32> _NextYearID;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> StatusID
        {
            get
            {
                return _StatusID;
            }
            // Like every non-key setter here, this one raises both notifications even when the new
            // StatusID equals the old one.
            set
            {
                ReportPropertyChanging("StatusID");
                _StatusID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StatusID");
            }
        }
        private Nullable<global::System.Int32> _StatusID;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
        private global::System.String _CreatedBy;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
        private Nullable<global::System.DateTime> _EditedOn;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
        private global::System.String _EditedBy;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Byte[] TStamp
        {
            get
            {
                return StructuralObject.GetValidValue(_TStamp);
            }
            // The stamp is written with isNullable true and read through GetValidValue, so a null
            // array is accepted and comes back as null.
            set
            {
                ReportPropertyChanging("TStamp");
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
            }
        }
        private global::System.Byte[] _TStamp;
    }
}
