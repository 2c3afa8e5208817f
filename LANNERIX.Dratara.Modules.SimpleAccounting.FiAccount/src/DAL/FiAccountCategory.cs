/*
 * Entity Framework entity object for one account category row: an integer key and nullable En, De
 * and Ar names. It is queried and inserted through the context's FiAccountCategory set. Each
 * setter wraps its assignment in change notifications so the ObjectContext tracks edits.
 */
namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.DAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Model", Name="FiAccountCategory")]
    public class FiAccountCategory : EntityObject
    {
        /// <summary>
        /// Sets only the key. Names are filled in separately before the object is added through
        /// AddToFiAccountCategory.
        /// </summary>
        public static FiAccountCategory CreateFiAccountCategory(int fiAccountCategoryID)
        {
            FiAccountCategory FiAccountCategory = new FiAccountCategory();
            FiAccountCategory.FiAccountCategoryID = fiAccountCategoryID;
            return FiAccountCategory;
        }

    	private int _FiAccountCategoryID;
    	[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    	[DataMember()]
    	public int FiAccountCategoryID
    	{
    	    get
    	    {
    	        return _FiAccountCategoryID;
    	    }
    	    set
    	    {
    	        // Notifications are skipped when the key is assigned its current value.
    	        if (_FiAccountCategoryID != value)
    	        {
    	            this.ReportPropertyChanging("FiAccountCategoryID");
    	            _FiAccountCategoryID = StructuralObject.SetValidValue(value);
    	            this.ReportPropertyChanged("FiAccountCategoryID");
    	        }
    	    }
    	}
    
    	private string _FiAccountCategoryNameEn;
    	[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    	[DataMember()]
    	public string FiAccountCategoryNameEn
    	{
    	    get
    	    {
    	        return _FiAccountCategoryNameEn;
    	    }
    	    set
    	    {
    	        this.ReportPropertyChanging("FiAccountCategoryNameEn");
    	        // The nullable string overload accepts null, which matches IsNullable=true on the
    	        // attribute.
    	        _FiAccountCategoryNameEn = StructuralObject.SetValidValue(value, true);
    	        this.ReportPropertyChanged("FiAccountCategoryNameEn");
    	    }
    	}
    
    	private string _FiAccountCategoryNameDe;
    	[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    	[DataMember()]
    	public string FiAccountCategoryNameDe
    	{
    	    get
    	    {
    	        return _FiAccountCategoryNameDe;
    	    }
    	    set
    	    {
    	        this.ReportPropertyChanging("FiAccountCategoryNameDe");
    	        _FiAccountCategoryNameDe = StructuralObject.SetValidValue(value, true);
    	        this.ReportPropertyChanged("FiAccountCategoryNameDe");
    	    }
    	}
    
    	private string _FiAccountCategoryNameAr;
    	[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    	[DataMember()]
    	public string FiAccountCategoryNameAr
    	{
    	    get
    	    {
    	        return _FiAccountCategoryNameAr;
    	    }
    	    set
    	    {
    	        this.ReportPropertyChanging("FiAccountCategoryNameAr");
    	        _FiAccountCategoryNameAr = StructuralObject.SetValidValue(value, true);
    	        this.ReportPropertyChanged("FiAccountCategoryNameAr");
    	    }
    	}
    }
}
