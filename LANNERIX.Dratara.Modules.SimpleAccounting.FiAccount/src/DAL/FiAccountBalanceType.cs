/*
 * Entity Framework entity object for one balance type row: an integer key and three nullable names
 * for En, De and Ar. BusinessEntities.FiAccountBalanceType reads these objects through the
 * context's FiAccountBalanceType set and copies each one into its cached business object. Setters
 * report each change to the ObjectContext's change tracker around the assignment.
 */
namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.DAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Model", Name="FiAccountBalanceType")]
    public class FiAccountBalanceType : EntityObject
    {
        /// <summary>
        /// Sets only the key. The three names stay null until assigned.
        /// </summary>
        public static FiAccountBalanceType CreateFiAccountBalanceType(int fiAccountBalanceTypeID)
        {
            FiAccountBalanceType FiAccountBalanceType = new FiAccountBalanceType();
            FiAccountBalanceType.FiAccountBalanceTypeID = fiAccountBalanceTypeID;
            return FiAccountBalanceType;
        }

    	private int _FiAccountBalanceTypeID;
    	[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    	[DataMember()]
    	public int FiAccountBalanceTypeID
    	{
    	    get
    	    {
    	        return _FiAccountBalanceTypeID;
    	    }
    	    set
    	    {
    	        // Assigning the current key value sends no notifications. The name setters always
    	        // notify.
    	        if (_FiAccountBalanceTypeID != value)
    	        {
    	            this.ReportPropertyChanging("FiAccountBalanceTypeID");
    	            _FiAccountBalanceTypeID = StructuralObject.SetValidValue(value);
    	            this.ReportPropertyChanged("FiAccountBalanceTypeID");
    	        }
    	    }
    	}
    
    	private string _FiAccountBalanceTypeNameEn;
    	[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    	[DataMember()]
    	public string FiAccountBalanceTypeNameEn
    	{
    	    get
    	    {
    	        return _FiAccountBalanceTypeNameEn;
    	    }
    	    set
    	    {
    	        this.ReportPropertyChanging("FiAccountBalanceTypeNameEn");
    	        // The true flag lets SetValidValue accept null, matching IsNullable=true on the
    	        // attribute above.
    	        _FiAccountBalanceTypeNameEn = StructuralObject.SetValidValue(value, true);
    	        this.ReportPropertyChanged("FiAccountBalanceTypeNameEn");
    	    }
    	}
    
    	private string _FiAccountBalanceTypeNameDe;
    	[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    	[DataMember()]
    	public string FiAccountBalanceTypeNameDe
    	{
    	    get
    	    {
    	        return _FiAccountBalanceTypeNameDe;
    	    }
    	    set
    	    {
    	        this.ReportPropertyChanging("FiAccountBalanceTypeNameDe");
    	        _FiAccountBalanceTypeNameDe = StructuralObject.SetValidValue(value, true);
    	        this.ReportPropertyChanged("FiAccountBalanceTypeNameDe");
    	    }
    	}
    
    	private string _FiAccountBalanceTypeNameAr;
    	[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    	[DataMember()]
    	public string FiAccountBalanceTypeNameAr
    	{
    	    get
    	    {
    	        return _FiAccountBalanceTypeNameAr;
    	    }
    	    set
    	    {
    	        this.ReportPropertyChanging("FiAccountBalanceTypeNameAr");
    	        _FiAccountBalanceTypeNameAr = StructuralObject.SetValidValue(value, true);
    	        this.ReportPropertyChanged("FiAccountBalanceTypeNameAr");
    	    }
    	}
    }
}
