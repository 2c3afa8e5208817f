/*
 * Defines the Entity Framework entity for one transaction line: an account, a debit and a credit
 * amount, and audit fields. It is tied by nullable IDs to a transaction header and an account, and
 * always belongs to a fiscal year. The class derives from EntityObject. Each property setter wraps
 * the write in ReportPropertyChanging and ReportPropertyChanged, so the object context's change
 * tracker and any PropertyChanged listeners see every assignment. The attributes map the class to
 * the FiTransactionItem type of the model namespace. They also allow binary serialization and
 * data-contract serialization with IsReference=true, which keeps object identity and shared
 * references intact across serialization.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Linq;
using System.Data.Odbc;
using System.Windows;
using System.Windows.Controls;
using System.CodeDom.Compiler;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.DAL
{
	#region Entities

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[EdmEntityTypeAttribute(NamespaceName="LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Model", Name="FiTransactionItem")]
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	public class FiTransactionItem : EntityObject
	{
		#region Factory Method
	
		/// <summary>
		/// Create a new FiTransactionItem object.
		/// </summary>
		/// <param name="fiTransactionItemID">Initial value of the FiTransactionItemID property.</param>
		/// <param name="fiscalYearID">Initial value of the FiscalYearID property.</param>
		public static FiTransactionItem CreateFiTransactionItem(global::System.Int32 fiTransactionItemID, global::System.Int32 fiscalYearID)
		{
			// Builds an instance with only the two non-nullable columns set. The key and
			// FiscalYearID go through their setters, so the usual change notifications fire on the
			// new object. All nullable values start as null.
			FiTransactionItem fiTransactionItem = new FiTransactionItem();
			fiTransactionItem.FiTransactionItemID = fiTransactionItemID;
			fiTransactionItem.FiscalYearID = fiscalYearID;
			return fiTransactionItem;
		}

		#endregion
		#region Primitive Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 FiTransactionItemID
		{
			get
			{
				return _FiTransactionItemID;
			}
			set
			{
				// Only the key setter compares before writing, so assigning the current key raises
				// no change notifications. Every other setter here reports a change even when the
				// value is unchanged.
				if (_FiTransactionItemID != value)
				{
					ReportPropertyChanging("FiTransactionItemID");
					// StructuralObject.SetValidValue returns the value as given for a non-nullable
					// Int32.
					_FiTransactionItemID = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("FiTransactionItemID");
				}
			}
		}
		private global::System.Int32 _FiTransactionItemID;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 FiscalYearID
		{
			get
			{
				return _FiscalYearID;
			}
			set
			{
				// FiscalYearID is declared non-nullable in the model, so it is a plain Int32 and
				// defaults to 0 unless it is set.
				ReportPropertyChanging("FiscalYearID");
				_FiscalYearID = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("FiscalYearID");
			}
		}
		private global::System.Int32 _FiscalYearID;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Int32> FiTransactionHeaderID
		{
			get
			{
				return _FiTransactionHeaderID;
			}
			set
			{
				// A null value means the line has no header ID. The model marks this column as
				// nullable.
				ReportPropertyChanging("FiTransactionHeaderID");
				_FiTransactionHeaderID = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("FiTransactionHeaderID");
			}
		}
		private Nullable<global::System.Int32> _FiTransactionHeaderID;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Int32> FiAccountID
		{
			get
			{
				return _FiAccountID;
			}
			set
			{
				// A null value means no account ID is set for this line.
				ReportPropertyChanging("FiAccountID");
				_FiAccountID = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("FiAccountID");
			}
		}
		private Nullable<global::System.Int32> _FiAccountID;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Decimal> FiAccountAmountDebit
		{
			get
			{
				return _FiAccountAmountDebit;
			}
			set
			{
				// Debit and credit are separate nullable decimals, so either one can be null
				// independently of the other.
				ReportPropertyChanging("FiAccountAmountDebit");
				_FiAccountAmountDebit = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("FiAccountAmountDebit");
			}
		}
		private Nullable<global::System.Decimal> _FiAccountAmountDebit;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Decimal> FiAccountAmountCredit
		{
			get
			{
				return _FiAccountAmountCredit;
			}
			set
			{
				ReportPropertyChanging("FiAccountAmountCredit");
				_FiAccountAmountCredit = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("FiAccountAmountCredit");
			}
		}
		private Nullable<global::System.Decimal> _FiAccountAmountCredit;
		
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
				ReportPropertyChanging("CreatedOn");
				// CreatedOn, like EditedOn, is a nullable DateTime, and nothing in this class sets
				// it automatically.
				_CreatedOn = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("CreatedOn");
			}
		}
		private Nullable<global::System.DateTime> _CreatedOn;
		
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
				ReportPropertyChanging("CreatedBy");
				// The second argument, true, lets SetValidValue accept null for this string. With
				// false it would throw on null.
				_CreatedBy = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("CreatedBy");
			}
		}
		private global::System.String _CreatedBy;
		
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
				ReportPropertyChanging("EditedOn");
				_EditedOn = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("EditedOn");
			}
		}
		private Nullable<global::System.DateTime> _EditedOn;
		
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
				ReportPropertyChanging("EditedBy");
				_EditedBy = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("EditedBy");
			}
		}
		private global::System.String _EditedBy;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Byte[] TStamp
		{
			get
			{
				// For a byte array, StructuralObject.GetValidValue returns a copy, so changing the
				// returned array does not alter the stored value.
				return StructuralObject.GetValidValue(_TStamp);
			}
			set
			{
				ReportPropertyChanging("TStamp");
				// The value is stored through SetValidValue with nulls allowed, and the change is
				// reported like the other properties.
				_TStamp = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("TStamp");
			}
		}
		private global::System.Byte[] _TStamp;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String BookingDescription
		{
			get
			{
				return _BookingDescription;
			}
			set
			{
				ReportPropertyChanging("BookingDescription");
				// The booking description is a nullable string stored as given, with null
				// accepted.
				_BookingDescription = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("BookingDescription");
			}
		}
		private global::System.String _BookingDescription;
		#endregion

	}

	#endregion

	
}
