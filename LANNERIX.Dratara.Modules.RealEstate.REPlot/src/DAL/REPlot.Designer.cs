using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmSchemaAttribute()]
namespace LANNERIX.Dratara.Modules.RealEstate.REPlot.DAL
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="REPlotDataModel", Name="REPlot")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class REPlot : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new REPlot object.
        /// </summary>
        /// <param name="plotID">Initial value of the PlotID property.</param>
        /// <param name="plotNo">Initial value of the PlotNo property.</param>
        public static REPlot CreateREPlot(global::System.Int32 plotID, global::System.String plotNo)
        {
            REPlot rEPlot = new REPlot();
            rEPlot.PlotID = plotID;
            rEPlot.PlotNo = plotNo;
            return rEPlot;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PlotID
        {
            get
            {
                return _PlotID;
            }
            set
            {
                if (_PlotID != value)
                {
                    OnPlotIDChanging(value);
                    ReportPropertyChanging("PlotID");
                    _PlotID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PlotID");
                    OnPlotIDChanged();
                }
            }
        }
        private global::System.Int32 _PlotID;
        partial void OnPlotIDChanging(global::System.Int32 value);
        partial void OnPlotIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PlotNo
        {
            get
            {
                return _PlotNo;
            }
            set
            {
                OnPlotNoChanging(value);
                ReportPropertyChanging("PlotNo");
                _PlotNo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PlotNo");
                OnPlotNoChanged();
            }
        }
        private global::System.String _PlotNo;
        partial void OnPlotNoChanging(global::System.String value);
        partial void OnPlotNoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PlotPrice
        {
            get
            {
                return _PlotPrice;
            }
            set
            {
                OnPlotPriceChanging(value);
                ReportPropertyChanging("PlotPrice");
                _PlotPrice = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PlotPrice");
                OnPlotPriceChanged();
            }
        }
        private Nullable<global::System.Decimal> _PlotPrice;
        partial void OnPlotPriceChanging(Nullable<global::System.Decimal> value);
        partial void OnPlotPriceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PlotCircumference
        {
            get
            {
                return _PlotCircumference;
            }
            set
            {
                OnPlotCircumferenceChanging(value);
                ReportPropertyChanging("PlotCircumference");
                _PlotCircumference = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PlotCircumference");
                OnPlotCircumferenceChanged();
            }
        }
        private Nullable<global::System.Decimal> _PlotCircumference;
        partial void OnPlotCircumferenceChanging(Nullable<global::System.Decimal> value);
        partial void OnPlotCircumferenceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PlotArea
        {
            get
            {
                return _PlotArea;
            }
            set
            {
                OnPlotAreaChanging(value);
                ReportPropertyChanging("PlotArea");
                _PlotArea = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PlotArea");
                OnPlotAreaChanged();
            }
        }
        private Nullable<global::System.Decimal> _PlotArea;
        partial void OnPlotAreaChanging(Nullable<global::System.Decimal> value);
        partial void OnPlotAreaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PlotLength
        {
            get
            {
                return _PlotLength;
            }
            set
            {
                OnPlotLengthChanging(value);
                ReportPropertyChanging("PlotLength");
                _PlotLength = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PlotLength");
                OnPlotLengthChanged();
            }
        }
        private Nullable<global::System.Decimal> _PlotLength;
        partial void OnPlotLengthChanging(Nullable<global::System.Decimal> value);
        partial void OnPlotLengthChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PlotWidth
        {
            get
            {
                return _PlotWidth;
            }
            set
            {
                OnPlotWidthChanging(value);
                ReportPropertyChanging("PlotWidth");
                _PlotWidth = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PlotWidth");
                OnPlotWidthChanged();
            }
        }
        private Nullable<global::System.Decimal> _PlotWidth;
        partial void OnPlotWidthChanging(Nullable<global::System.Decimal> value);
        partial void OnPlotWidthChanged();
    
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
                OnNoteChanging(value);
                ReportPropertyChanging("Note");
                _Note = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Note");
                OnNoteChanged();
            }
        }
        private global::System.String _Note;
        partial void OnNoteChanging(global::System.String value);
        partial void OnNoteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> PlotCategoryID
        {
            get
            {
                return _PlotCategoryID;
            }
            set
            {
                OnPlotCategoryIDChanging(value);
                ReportPropertyChanging("PlotCategoryID");
                _PlotCategoryID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PlotCategoryID");
                OnPlotCategoryIDChanged();
            }
        }
        private Nullable<global::System.Int32> _PlotCategoryID;
        partial void OnPlotCategoryIDChanging(Nullable<global::System.Int32> value);
        partial void OnPlotCategoryIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> StatusID
        {
            get
            {
                return _StatusID;
            }
            set
            {
                OnStatusIDChanging(value);
                ReportPropertyChanging("StatusID");
                _StatusID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StatusID");
                OnStatusIDChanged();
            }
        }
        private Nullable<global::System.Int32> _StatusID;
        partial void OnStatusIDChanging(Nullable<global::System.Int32> value);
        partial void OnStatusIDChanged();
    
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
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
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
                OnCreatedByChanging(value);
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
                OnCreatedByChanged();
            }
        }
        private global::System.String _CreatedBy;
        partial void OnCreatedByChanging(global::System.String value);
        partial void OnCreatedByChanged();
    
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
                OnEditedOnChanging(value);
                ReportPropertyChanging("EditedOn");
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
                OnEditedByChanging(value);
                ReportPropertyChanging("EditedBy");
                _EditedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EditedBy");
                OnEditedByChanged();
            }
        }
        private global::System.String _EditedBy;
        partial void OnEditedByChanging(global::System.String value);
        partial void OnEditedByChanged();
    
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
                OnTStampChanging(value);
                ReportPropertyChanging("TStamp");
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
                OnTStampChanged();
            }
        }
        private global::System.Byte[] _TStamp;
        partial void OnTStampChanging(global::System.Byte[] value);
        partial void OnTStampChanged();

        #endregion

    
    }

    #endregion

    
}
