/*
 * Maps one row linking a plot to a service in the REPlotDataModel onto an Entity Framework entity
 * object. The row is keyed by PlotServiceItemID and carries a plot id, a service id, an optional
 * price, audit stamps and a byte-array TStamp. CreateREPlotServiceItem sets the three required
 * integer fields through their setters, while the nullable fields start null. Every setter
 * brackets its write with change notifications so the object context tracks edits. Only the key
 * setter skips them when the value is unchanged.
 */
namespace LANNERIX.Dratara.Modules.RealEstate.REPlot.DAL
{

    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;


    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="REPlotDataModel", Name="REPlotServiceItem")]
    [DataContractAttribute(IsReference=true)]
    public class REPlotServiceItem : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new REPlotServiceItem object.
        /// </summary>
        /// <param name="plotServiceItemID">Initial value of the PlotServiceItemID property.</param>
        /// <param name="plotID">Initial value of the PlotID property.</param>
        /// <param name="serviceID">Initial value of the ServiceID property.</param>
        public static REPlotServiceItem CreateREPlotServiceItem(global::System.Int32 plotServiceItemID, global::System.Int32 plotID, global::System.Int32 serviceID)
        {
            // The factory is the one place that takes every column declared IsNullable=false. For
            // a fresh instance, PlotID and ServiceID report a change even when given 0, whereas
            // the key reports nothing for 0 because its guard sees an equal value.
            REPlotServiceItem rePlotServiceItem = new REPlotServiceItem();
            rePlotServiceItem.PlotServiceItemID = plotServiceItemID;
            rePlotServiceItem.PlotID = plotID;
            rePlotServiceItem.ServiceID = serviceID;
            return rePlotServiceItem;
        }
        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PlotServiceItemID
        {
            get
            {
                return _PlotServiceItemID;
            }
            set
            {
                // The guard keeps a same-value key assignment from reaching the change tracker,
                // which rejects key edits on tracked entities. A different value still goes
                // through.
                if (_PlotServiceItemID != value)
                {
                    ReportPropertyChanging("PlotServiceItemID");
                    _PlotServiceItemID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PlotServiceItemID");
                }
            }
        }
        private global::System.Int32 _PlotServiceItemID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PlotID
        {
            get
            {
                return _PlotID;
            }
            set
            {
                // PlotID is a plain integer column, not the key, so it has no equality guard. This
                // class holds no navigation property to a plot object, so relating the row to a
                // plot relies on this number alone.
                ReportPropertyChanging("PlotID");
                _PlotID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PlotID");
            }
        }
        private global::System.Int32 _PlotID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ServiceID
        {
            get
            {
                return _ServiceID;
            }
            set
            {
                // ServiceID follows the same rule as PlotID. Assigning it always marks it
                // modified, even when the value is unchanged.
                ReportPropertyChanging("ServiceID");
                _ServiceID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ServiceID");
            }
        }
        private global::System.Int32 _ServiceID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ServicePrice
        {
            get
            {
                return _ServicePrice;
            }
            set
            {
                // Null and 0 are distinct here. Null means no price is recorded, while 0 is a
                // stored price of zero, and SetValidValue keeps either as given.
                ReportPropertyChanging("ServicePrice");
                _ServicePrice = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ServicePrice");
            }
        }
        private Nullable<global::System.Decimal> _ServicePrice;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                // The audit dates and names are not filled by this class. Callers must assign
                // them, and each assignment is tracked like any other column.
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                ReportPropertyChanging("CreatedBy");
                // The true argument allows a null author name, matching IsNullable=true on the
                // attribute.
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private global::System.String _CreatedBy;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> EditedOn
        {
            get
            {
                return _EditedOn;
            }
            set
            {
                ReportPropertyChanging("EditedOn");
                // EditedOn changes only when assigned. Editing other properties leaves it as it
                // was.
                _EditedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EditedOn");
            }
        }
        private Nullable<global::System.DateTime> _EditedOn;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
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

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TStamp
        {
            get
            {
                // Unlike the scalar getters, the binary value is read through
                // StructuralObject.GetValidValue rather than by returning the field directly.
                return StructuralObject.GetValidValue(_TStamp);
            }
            set
            {
                ReportPropertyChanging("TStamp");
                // The true argument lets null through, so TStamp can be cleared, in line with
                // IsNullable=true on the attribute.
                _TStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TStamp");
            }
        }
        /// <summary>
        /// Backing field for TStamp. It stays null until assigned or loaded.
        /// </summary>
        private global::System.Byte[] _TStamp;
        #endregion
    }
}
