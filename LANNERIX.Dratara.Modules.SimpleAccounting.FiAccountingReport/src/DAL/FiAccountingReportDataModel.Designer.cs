/*
 *	This file was generated 3/7/2010 5:11:52 PM.
 *
 *	Changes to this file may cause incorrect behavior and will be lost if
 *	the code is regenerated.
*/
namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccountingReport.DAL
{

	using System;
	using System.Data.Objects.DataClasses;
	using System.Runtime.Serialization;
	
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	#region Context
	
	/// <summary>
	/// There are no comments for FiAccountingReportDataModel in the schema.
	/// </summary>
	public partial class FiAccountingReportDataModel : global::System.Data.Objects.ObjectContext
	{
		#region Constructors

		/// <summary>
		/// Initializes a new FiAccountingReportDataModel object using the connection string found in the 'FiAccountingReportDataModel' section of the application configuration file.
		/// </summary>
		public FiAccountingReportDataModel() : 
				base("name=FiAccountingReportDataModel", "FiAccountingReportDataModel")
		{
			OnContextCreated();
            this.ContextOptions.LazyLoadingEnabled = true;
		}
		
		/// <summary>
		/// Initialize a new FiAccountingReportDataModel object.
		/// </summary>
		public FiAccountingReportDataModel(string connectionString) : 
				base(connectionString, "FiAccountingReportDataModel")
		{
			OnContextCreated();
            this.ContextOptions.LazyLoadingEnabled = true;
		}

		/// <summary>
		/// Initialize a new FiAccountingReportDataModel object.
		/// </summary>
		public FiAccountingReportDataModel(global::System.Data.EntityClient.EntityConnection connection) : 
				base(connection, "FiAccountingReportDataModel")
		{
			OnContextCreated();
            this.ContextOptions.LazyLoadingEnabled = true;
		}

		#endregion
		#region Partial Methods

		partial void OnContextCreated();

		#endregion
		#region ObjectSet Properties
		
		private global::System.Data.Objects.ObjectSet<FiReport> _FiReports;

		/// <summary>
		/// There are no comments for FiReports in the schema.
		/// </summary>
		public global::System.Data.Objects.ObjectSet<FiReport> FiReports
		{
			get
			{
				if ((this._FiReports == null))
				{
					this._FiReports = base.CreateObjectSet<FiReport>("FiReports");
				}
				return this._FiReports;
			}
		}
		
		private global::System.Data.Objects.ObjectSet<FiReportCategory> _FiReportCategories;

		/// <summary>
		/// There are no comments for FiReportCategories in the schema.
		/// </summary>
		public global::System.Data.Objects.ObjectSet<FiReportCategory> FiReportCategories
		{
			get
			{
				if ((this._FiReportCategories == null))
				{
					this._FiReportCategories = base.CreateObjectSet<FiReportCategory>("FiReportCategories");
				}
				return this._FiReportCategories;
			}
		}
		
		private global::System.Data.Objects.ObjectSet<FiReportUserRight> _FiReportUserRights;

		/// <summary>
		/// There are no comments for FiReportUserRights in the schema.
		/// </summary>
		public global::System.Data.Objects.ObjectSet<FiReportUserRight> FiReportUserRights
		{
			get
			{
				if ((this._FiReportUserRights == null))
				{
					this._FiReportUserRights = base.CreateObjectSet<FiReportUserRight>("FiReportUserRights");
				}
				return this._FiReportUserRights;
			}
		}

		#endregion
		#region AddTo Methods

		/// <summary>
		/// Deprecated Method for adding a new object to the FiReports EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToFiReports(FiReport fiReport)
		{
			base.AddObject("FiReports", fiReport);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the FiReportCategories EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToFiReportCategories(FiReportCategory fiReportCategory)
		{
			base.AddObject("FiReportCategories", fiReportCategory);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the FiReportUserRights EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToFiReportUserRights(FiReportUserRight fiReportUserRight)
		{
			base.AddObject("FiReportUserRights", fiReportUserRight);
		}

		#endregion
	}

	#endregion
  	 	
	#region Entities
  	 	
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Models.SimpleAccounting.FiAccountingReport.DAL", Name="FiReport")]
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	public partial class FiReport : EntityObject
	{
		#region Factory Method
	
		/// <summary>
		/// Create a new FiReport object.
		/// </summary>
		/// <param name="reportID">Initial value of ReportID.</param>
		public static FiReport CreateFiReport(global::System.Int32 reportID)
		{
			FiReport fiReport = new FiReport();
			fiReport.ReportID = reportID;
			return fiReport;
		}

		#endregion
		#region Primitive Properties
		
		private global::System.Int32 _ReportID;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 ReportID
		{
			get
			{
				return this._ReportID;
			}
			set
			{
				if (this._ReportID != value)
				{
					this.ReportPropertyChanging("ReportID");
					this._ReportID = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("ReportID");
				}
			}
		}
		
		private global::System.String _ReportURL;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ReportURL
		{
			get
			{
				return this._ReportURL;
			}
			set
			{
				this.ReportPropertyChanging("ReportURL");
				this._ReportURL = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("ReportURL");
			}
		}
		
		private global::System.String _ReportParameter;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ReportParameter
		{
			get
			{
				return this._ReportParameter;
			}
			set
			{
				this.ReportPropertyChanging("ReportParameter");
				this._ReportParameter = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("ReportParameter");
			}
		}
		
		private Nullable<global::System.Int32> _ReportCategoryID;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Int32> ReportCategoryID
		{
			get
			{
				return this._ReportCategoryID;
			}
			set
			{
				this.ReportPropertyChanging("ReportCategoryID");
				this._ReportCategoryID = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("ReportCategoryID");
			}
		}
		
		private global::System.String _ReportNameEn;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ReportNameEn
		{
			get
			{
				return this._ReportNameEn;
			}
			set
			{
				this.ReportPropertyChanging("ReportNameEn");
				this._ReportNameEn = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("ReportNameEn");
			}
		}
		
		private global::System.String _ReportNameDe;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ReportNameDe
		{
			get
			{
				return this._ReportNameDe;
			}
			set
			{
				this.ReportPropertyChanging("ReportNameDe");
				this._ReportNameDe = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("ReportNameDe");
			}
		}
		
		private global::System.String _ReportNameAr;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ReportNameAr
		{
			get
			{
				return this._ReportNameAr;
			}
			set
			{
				this.ReportPropertyChanging("ReportNameAr");
				this._ReportNameAr = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("ReportNameAr");
			}
		}
		
		private global::System.String _ReportDescriptionEn;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ReportDescriptionEn
		{
			get
			{
				return this._ReportDescriptionEn;
			}
			set
			{
				this.ReportPropertyChanging("ReportDescriptionEn");
				this._ReportDescriptionEn = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("ReportDescriptionEn");
			}
		}
		
		private global::System.String _ReportDescriptionDe;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ReportDescriptionDe
		{
			get
			{
				return this._ReportDescriptionDe;
			}
			set
			{
				this.ReportPropertyChanging("ReportDescriptionDe");
				this._ReportDescriptionDe = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("ReportDescriptionDe");
			}
		}
		
		private global::System.String _ReportDescriptionAr;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ReportDescriptionAr
		{
			get
			{
				return this._ReportDescriptionAr;
			}
			set
			{
				this.ReportPropertyChanging("ReportDescriptionAr");
				this._ReportDescriptionAr = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("ReportDescriptionAr");
			}
		}
		
		private Nullable<global::System.Int32> _SortingPosition;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Int32> SortingPosition
		{
			get
			{
				return this._SortingPosition;
			}
			set
			{
				this.ReportPropertyChanging("SortingPosition");
				this._SortingPosition = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("SortingPosition");
			}
		}
		
		private Nullable<global::System.Boolean> _Acive;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Boolean> Acive
		{
			get
			{
				return this._Acive;
			}
			set
			{
				this.ReportPropertyChanging("Acive");
				this._Acive = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Acive");
			}
		}
		
		private Nullable<global::System.DateTime> _CreatedOn;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.DateTime> CreatedOn
		{
			get
			{
				return this._CreatedOn;
			}
			set
			{
				this.ReportPropertyChanging("CreatedOn");
				this._CreatedOn = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("CreatedOn");
			}
		}
		
		private global::System.String _CreatedBy;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String CreatedBy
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
		
		private Nullable<global::System.DateTime> _EditedOn;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.DateTime> EditedOn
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
		
		private global::System.String _EditedBy;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String EditedBy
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

		#endregion

	}
	
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Models.SimpleAccounting.FiAccountingReport.DAL", Name="FiReportCategory")]
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	public partial class FiReportCategory : EntityObject
	{
		#region Factory Method
	
		/// <summary>
		/// Create a new FiReportCategory object.
		/// </summary>
		/// <param name="reportCategoryID">Initial value of ReportCategoryID.</param>
		public static FiReportCategory CreateFiReportCategory(global::System.Int32 reportCategoryID)
		{
			FiReportCategory fiReportCategory = new FiReportCategory();
			fiReportCategory.ReportCategoryID = reportCategoryID;
			return fiReportCategory;
		}

		#endregion
		#region Primitive Properties
		
		private global::System.Int32 _ReportCategoryID;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 ReportCategoryID
		{
			get
			{
				return this._ReportCategoryID;
			}
			set
			{
				if (this._ReportCategoryID != value)
				{
					this.ReportPropertyChanging("ReportCategoryID");
					this._ReportCategoryID = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("ReportCategoryID");
				}
			}
		}
		
		private Nullable<global::System.Int32> _ReportParentCategoryID;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Int32> ReportParentCategoryID
		{
			get
			{
				return this._ReportParentCategoryID;
			}
			set
			{
				this.ReportPropertyChanging("ReportParentCategoryID");
				this._ReportParentCategoryID = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("ReportParentCategoryID");
			}
		}
		
		private global::System.String _CategoryNameEn;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String CategoryNameEn
		{
			get
			{
				return this._CategoryNameEn;
			}
			set
			{
				this.ReportPropertyChanging("CategoryNameEn");
				this._CategoryNameEn = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("CategoryNameEn");
			}
		}
		
		private global::System.String _CategoryNameDe;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String CategoryNameDe
		{
			get
			{
				return this._CategoryNameDe;
			}
			set
			{
				this.ReportPropertyChanging("CategoryNameDe");
				this._CategoryNameDe = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("CategoryNameDe");
			}
		}
		
		private global::System.String _CategoryNameAr;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String CategoryNameAr
		{
			get
			{
				return this._CategoryNameAr;
			}
			set
			{
				this.ReportPropertyChanging("CategoryNameAr");
				this._CategoryNameAr = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("CategoryNameAr");
			}
		}
		
		private global::System.String _CategoryDescriptionEn;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String CategoryDescriptionEn
		{
			get
			{
				return this._CategoryDescriptionEn;
			}
			set
			{
				this.ReportPropertyChanging("CategoryDescriptionEn");
				this._CategoryDescriptionEn = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("CategoryDescriptionEn");
			}
		}
		
		private global::System.String _CategoryDescriptionDe;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String CategoryDescriptionDe
		{
			get
			{
				return this._CategoryDescriptionDe;
			}
			set
			{
				this.ReportPropertyChanging("CategoryDescriptionDe");
				this._CategoryDescriptionDe = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("CategoryDescriptionDe");
			}
		}
		
		private global::System.String _CategoryDescriptionAr;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String CategoryDescriptionAr
		{
			get
			{
				return this._CategoryDescriptionAr;
			}
			set
			{
				this.ReportPropertyChanging("CategoryDescriptionAr");
				this._CategoryDescriptionAr = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("CategoryDescriptionAr");
			}
		}
		
		private Nullable<global::System.Int32> _SortingPosition;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Int32> SortingPosition
		{
			get
			{
				return this._SortingPosition;
			}
			set
			{
				this.ReportPropertyChanging("SortingPosition");
				this._SortingPosition = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("SortingPosition");
			}
		}
		
		private Nullable<global::System.DateTime> _CreatedOn;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.DateTime> CreatedOn
		{
			get
			{
				return this._CreatedOn;
			}
			set
			{
				this.ReportPropertyChanging("CreatedOn");
				this._CreatedOn = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("CreatedOn");
			}
		}
		
		private global::System.String _CreatedBy;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String CreatedBy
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
		
		private Nullable<global::System.DateTime> _EditedOn;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.DateTime> EditedOn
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
		
		private global::System.String _EditedBy;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String EditedBy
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

		#endregion

	}
	
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Models.SimpleAccounting.FiAccountingReport.DAL", Name="FiReportUserRight")]
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	public partial class FiReportUserRight : EntityObject
	{
		#region Factory Method
	
		/// <summary>
		/// Create a new FiReportUserRight object.
		/// </summary>
		/// <param name="reportID">Initial value of ReportID.</param>
		/// <param name="userGroupID">Initial value of UserGroupID.</param>
		public static FiReportUserRight CreateFiReportUserRight(global::System.Int32 reportID, global::System.Int32 userGroupID)
		{
			FiReportUserRight fiReportUserRight = new FiReportUserRight();
			fiReportUserRight.ReportID = reportID;
			fiReportUserRight.UserGroupID = userGroupID;
			return fiReportUserRight;
		}

		#endregion
		#region Primitive Properties
		
		private global::System.Int32 _ReportID;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 ReportID
		{
			get
			{
				return this._ReportID;
			}
			set
			{
				if (this._ReportID != value)
				{
					this.ReportPropertyChanging("ReportID");
					this._ReportID = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("ReportID");
				}
			}
		}
		
		private global::System.Int32 _UserGroupID;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 UserGroupID
		{
			get
			{
				return this._UserGroupID;
			}
			set
			{
				if (this._UserGroupID != value)
				{
					this.ReportPropertyChanging("UserGroupID");
					this._UserGroupID = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("UserGroupID");
				}
			}
		}
		
		private Nullable<global::System.Int32> _AccessRight;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Int32> AccessRight
		{
			get
			{
				return this._AccessRight;
			}
			set
			{
				this.ReportPropertyChanging("AccessRight");
				this._AccessRight = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("AccessRight");
			}
		}
		
		private Nullable<global::System.DateTime> _CreatedOn;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.DateTime> CreatedOn
		{
			get
			{
				return this._CreatedOn;
			}
			set
			{
				this.ReportPropertyChanging("CreatedOn");
				this._CreatedOn = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("CreatedOn");
			}
		}
		
		private global::System.String _CreatedBy;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String CreatedBy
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
		
		private Nullable<global::System.DateTime> _EditedOn;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.DateTime> EditedOn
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
		
		private global::System.String _EditedBy;
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String EditedBy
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

		#endregion

	}

	#endregion

}
