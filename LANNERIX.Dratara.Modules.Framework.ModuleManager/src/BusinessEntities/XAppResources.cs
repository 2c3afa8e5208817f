using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using LANNERIX.Dratara.Framework.BOLBase;
using LANNERIX.Dratara.Framework.Security;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using LANNERIX.Dratara.Modules.Framework.ModuleManager;
using DATA = LANNERIX.Dratara.Modules.Framework.ModuleManager.DAL;
using LANNERIX.Dratara.Modules.Framework.ModuleManager.DAL;
using LANNERIX.Dratara.Modules.Framework.ModuleManager.Properties;
using System.Reflection;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager.BusinessEntities
{
	/// <summary>
	/// XAppResources object. 
	/// </summary>
	/// <remarks>
	/// Used as an intermediary between the XAppResources entity and the user interface
	/// </remarks>
	public class XAppResources : BizObject, INotifyPropertyChanged
	{
		private string _moduleName = string.Empty;
		private string _resourceName = string.Empty;
		private string _resourceLanguage = string.Empty;
		private string _resourceText = string.Empty;
		/// <summary>
		/// Changing the parent is not tracked by Modified.
		/// </summary>
		private Module parentModule; // Used in the List and for PropertyChanged Call

		/// <summary>
		/// default constructor
		/// </summary>
		public XAppResources() : base()
		{
			// Initialize any variables...
			Modified = false;
		}

		/// <summary>
		/// constructor specifying load from entity
		/// </summary>
		public XAppResources(DATA.XAppResources xAppResource)
			:
			base()
		{
			// Load goes through the property setters, which mark the object modified. Resetting it
			// here also covers a Load whose exception was only logged.
			Load(xAppResource);
			// Initialize modified to false as the state was newly created
			Modified = false;
		}

		/// <summary> 
		/// ModuleName. 
		/// </summary> 
		public string ModuleName
		{
			get { return this._moduleName; }
			set
			{
				// Assigning an equal string leaves Modified untouched. None of the setters raise
				// PropertyChanged; bindings are refreshed only through OnAllPropertiesChanged.
				if (value != _moduleName)
				{
					_moduleName = value;
					Modified = true;
				}
			}
		}

		/// <summary> 
		/// ResourceName. 
		/// </summary> 
		public string ResourceName
		{
			get { return this._resourceName; }
			set
			{
				if (value != _resourceName)
				{
					_resourceName = value;
					Modified = true;
				}
			}
		}

		/// <summary> 
		/// ResourceLanguage
		/// </summary> 
		public string ResourceLanguage
		{
			get { return this._resourceLanguage; }
			set
			{
				if (value != _resourceLanguage)
				{
					_resourceLanguage = value;
					Modified = true;
				}
			}
		}

		/// <summary> 
		/// ResourceText. 
		/// </summary> 
		public string ResourceText
		{
			get { return this._resourceText; }
			set
			{
				if (value != _resourceText)
				{
					_resourceText = value;
					Modified = true;
				}
			}
		}

		/// <summary>
		/// Parent module
		/// </summary>
		public Module ParentModule
		{
			get { return parentModule; }
			set { parentModule = value; }
		}

		/// <summary>
		/// Load the Info object from an XAppResources entity
		/// </summary>
		/// <param name="sourceEntity"></param>
		public void Load(DATA.XAppResources sourceEntity)
		{
			try
			{
				if (sourceEntity != null)
				{
					this.ModuleName = sourceEntity.ModuleName;
					this.ResourceName = sourceEntity.ResourceName;
					this.ResourceLanguage = sourceEntity.ResourceLanguage;
					this.ResourceText = sourceEntity.ResourceText;
					CreatedBy = sourceEntity.CreatedBy;
					CreatedOn = sourceEntity.CreatedOn;
					EditedBy = sourceEntity.EditedBy;
					EditedOn = sourceEntity.EditedOn;
					Timestamp = sourceEntity.TStamp;
					// The status always starts at the workflow's initial status, whatever the
					// stored row holds.
					StatusID = WorkflowStatus.GetInitialStatus(EntityName).StatusID;
				}
				else
				{
					// A null source clears the texts but leaves CreatedOn, EditedOn and Timestamp
					// as they were. An object reloaded with null therefore still saves as an
					// update.
					this.ModuleName = String.Empty;
					this.ResourceName = String.Empty;
					this.ResourceLanguage = String.Empty;
					this.ResourceText = String.Empty;
					CreatedBy = string.Empty;
					EditedBy = string.Empty;
					WorkflowStatus status = WorkflowStatus.GetInitialStatus(this.EntityName);
					this.StatusID = status.StatusID;
				}
				// Loading an info means no field has been modified
				Modified = false;
			}
			catch (Exception ex)
			{
				// The exception is swallowed, so the fields may be only partly loaded and Modified
				// may still be true.
				P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}",
					this.GetType().Name, MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Fill entity
		/// </summary>
		protected P2TransactionMessage FillMyObject()
		{
			// initialize the LANNERIX transaction message
			P2TransactionMessage msgTransaction = new P2TransactionMessage();
			// Load the application resource from database
			try
			{
				// Calculate the connection string
				string connString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
				// Get the database context
				using (ModuleManagerDataContext db = new ModuleManagerDataContext(connString))
				{
					// The lookup uses the full key. If no row matches, the object keeps its
					// values, and the message below is still green.
					var query = db.XAppResources.Where(tran => tran.ResourceName == this._resourceName &&
																tran.ResourceLanguage == this._resourceLanguage &&
																tran.ModuleName == this._moduleName);

					if (query.Count() > 0)
					{
						// Load the found records in the list
						foreach (DATA.XAppResources xApp in query)
						{
							this.Load(xApp);
						}
					}
				}
				// Warn the calling code that loading from data store succeeded.
				msgTransaction.TransactionStatus = "green";
				msgTransaction.MessageText = "TMsg_FillMyObjectSuceeded";
			}
			catch (Exception ex)
			{
				msgTransaction.TransactionStatus = "red";
				msgTransaction.MessageText = "Error_Error";
				msgTransaction.MessageFreeText = ex.Message;
				P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}",
					this.GetType().Name, MethodBase.GetCurrentMethod().Name));
			}
			// Add the transaction message to the stack
			MessageStack.Add(msgTransaction);
			// The same message is both pushed onto MessageStack and returned.
			return msgTransaction;
		}

		/// <summary>
		/// Fill list of all application resources for a module
		/// </summary>
		public static ObservableCollection<XAppResources> GetXAppResourcesForHeader(Module xMod,
				PropertyChangedEventHandler onChange)
		{
			try
			{
				ObservableCollection<XAppResources> _xAppResourcesList = new ObservableCollection<XAppResources>();
				// Calculate the connection string
				string connString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
				// Get the database context
				using (ModuleManagerDataContext db = new ModuleManagerDataContext(connString))
				{
					var query = db.XAppResources.Where(tranItem => tranItem.ModuleName == xMod.ModuleName);

					if (query.Count() > 0)
					{
						// Load the found records in the list
						foreach (DATA.XAppResources xAppResource in query)
						{
							_xAppResourcesList.Add(
									new XAppResources(xAppResource) { ParentModule = xMod });
						}
					}
				}
				return _xAppResourcesList;
			}
			catch (Exception ex)
			{
				P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}",
					"XAppResources", MethodBase.GetCurrentMethod().Name));
				// Callers get null on failure, not an empty list, so they must check for null.
				return null;
			}
		}

		/// <summary>
		/// Fill list of languages for applications ressources. The languages have the type application text. There is no user language :-)
		/// </summary>
		public static IList<XAppLanguage> GetAppLanguagesForAppResources()
		{
			try
			{
				IList<XAppLanguage> appLanguageList = new List<XAppLanguage>();
				// Calculate the connection string
				string connString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
				// Get the database context
				using (ModuleManagerDataContext db =
					new ModuleManagerDataContext(connString))
				{
					var query = from tran in db.XAppLanguage
								select tran;

					if (query.Count() > 0)
					{
						// Load the found records in the list
						foreach (DATA.XAppLanguage xAppLanguage in query)
						{
							appLanguageList.Add(
									new XAppLanguage { AppLanguage = xAppLanguage.LanguageID });
						}
					}
				}
				return appLanguageList;
			}
			catch (Exception ex)
			{
				P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}",
					"XAppResources", MethodBase.GetCurrentMethod().Name));
				// Returns null on failure, as above.
				return null;
			}
		}

		/// <summary>
		/// Fill list of all application resources for (module, language)
		/// </summary>
		public static void FillAppResourcesForLanguage(Module xMod, XAppLanguage appLanguage)
		{
			try
			{
				// The collection is cleared before the query. After a failure it is left empty or
				// only partly filled.
				xMod.ApplicationResouces.Clear();
				// Calculate the connection string
				string connString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
				// Get the database context
				using (ModuleManagerDataContext db = new ModuleManagerDataContext(connString))
				{
					var query = from tranItem in db.XAppResources
								where tranItem.ModuleName == xMod.ModuleName &&
										tranItem.ResourceLanguage == appLanguage.AppLanguage
								select tranItem;

					if (query.Count() > 0)
					{
						// Load the found records in the list
						foreach (DATA.XAppResources xAppResource in query)
						{
							// Each entry gets xMod as its parent. Callers rely on that for the
							// list and for change handling.
							xMod.ApplicationResouces.Add(new XAppResources(xAppResource) { ParentModule = xMod });
						}
					}
				}
			}
			catch (Exception ex)
			{
				P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}",
					"XAppResources", MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Insert a new application resource or update the existing one,
		/// provided its row version has not changed in the meantime.
		/// </summary>
		public P2MessageStack InsertAndUpdate(ModuleManagerDataContext db)
		{
			P2MessageStack msgStackMessages = new P2MessageStack();
			// Create an applresult code to return the results of the update
			try
			{
				// Record is new. Need stuff normally done by a trigger
				if (string.IsNullOrEmpty(CreatedBy)) CreatedBy = User.Current.UserID;
				EditedBy = User.Current.UserID;
				// Insert or update is decided by CreatedOn alone. An object that was never loaded
				// from a row has no CreatedOn and is inserted. A loaded object is updated, even if
				// its key fields were edited since.
				if (!CreatedOn.HasValue)
				{
					DATA.XAppResources xAppResources
						= new DATA.XAppResources()
						{
							ModuleName = this.ModuleName,
							ResourceName = this.ResourceName,
							ResourceLanguage = this.ResourceLanguage,
							ResourceText = this.ResourceText,
							CreatedBy = User.Current.UserID,
							CreatedOn = DateTime.Now,
							EditedBy = User.Current.UserID,
							EditedOn = DateTime.Now
						};
					// This only stages the insert in the given context. Nothing is written until
					// the caller calls SaveChanges on db.
					db.AddToXAppResources(xAppResources);
				}
				else
				{
					// Get the content of the database and update it
					DATA.XAppResources xAppResources = db.XAppResources.Where(ti => ti.ResourceName == this.ResourceName 
																			&& ti.ModuleName == this.ModuleName
																			&& ti.ResourceLanguage == this.ResourceLanguage).First();

					// Timestamp control
					if (xAppResources.TStamp == Timestamp)
					{
						// Reached only when the stored row version equals the one read at load.
						// Otherwise a red message is added and the row is left as it is. The row
						// was found by these three key values, so they are written back unchanged;
						// only ResourceText and the edit stamps change.
						xAppResources.ModuleName = this.ModuleName;
						xAppResources.ResourceName = this.ResourceName;
						xAppResources.ResourceLanguage = this.ResourceLanguage;
						xAppResources.ResourceText = this.ResourceText;
						xAppResources.EditedBy = User.Current.UserID;
						xAppResources.EditedOn = DateTime.Now;
					}
					else
					{
						// The original object has changed since the beginning of the user transation
						msgStackMessages.Add(new P2TransactionMessage("red",
							P2Translator.GetResource("TMsg_PaymentNotUpdated")));
					}
				}
			}
			catch (Exception ex)
			{
				// First throws when no row matches the key. The exception ends up here as a red
				// message, and nothing is staged.
				msgStackMessages.Add(new P2TransactionMessage("red", P2Translator.GetResource("Error_Error")));
				// Log the error
				P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}",
					this.GetType().Name, MethodBase.GetCurrentMethod().Name));
			}
			return msgStackMessages;
		}

		/// <summary>
		/// Delete this application resource from the resource table
		/// </summary>
		public void Delete(ModuleManagerDataContext db)
		{
			// An entry with an empty ResourceName is silently skipped.
			if (this.ResourceName != string.Empty)
			{
				DATA.XAppResources xAppResources = db.XAppResources.Where(
						ti => ti.ResourceName == this.ResourceName
							&& ti.ModuleName == this.ModuleName
							&& ti.ResourceLanguage == this.ResourceLanguage).First();
				// This commits every pending change in db, not only this delete. If no row
				// matches, First throws, and Delete does not catch it.
				db.DeleteObject(xAppResources);
				db.SaveChanges();
			}
		}

		/// <summary>
		/// Create a copy of this Info object
		/// </summary>
		/// <returns></returns>
		public XAppResources GetCopy()
		{
			try
			{
				// The initializer setters mark the copy modified, so Modified must stay the last
				// assignment to carry over the source's flag. CreatedBy, CreatedOn, EditedBy,
				// EditedOn and StatusID are not copied.
				return new XAppResources()
				{
					ParentModule = this.ParentModule,
					ModuleName = this.ModuleName,
					ResourceName = this.ResourceName,
					ResourceLanguage = this.ResourceLanguage,
					ResourceText = this.ResourceText,
					Timestamp = this.Timestamp,
					Modified = this.Modified
				};
			}
			catch (Exception ex)
			{
				P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}",
					this.GetType().Name, MethodBase.GetCurrentMethod().Name));
				return null;
			}
		}

		/// <summary>
		/// Update this object from a sourceItem
		/// </summary>
		/// <param name="sourceItem">Source item to copy from</param>
		public void UpdateFrom(XAppResources sourceItem)
		{
			try
			{
				this.ParentModule = sourceItem.ParentModule;
				this.ModuleName = sourceItem.ModuleName;
				this.ResourceName = sourceItem.ResourceName;
				this.ResourceLanguage = sourceItem.ResourceLanguage;
				this.ResourceText = sourceItem.ResourceText;
				this.Timestamp = sourceItem.Timestamp;
				// Assigned last because the setters above set Modified to true whenever a value
				// differs.
				this.Modified = sourceItem.Modified;
			}
			catch (Exception ex)
			{
				P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}",
					this.GetType().Name, MethodBase.GetCurrentMethod().Name));
			}
		}

		#region INotifyPropertyChanged section

		/// <summary>
		/// Property Changed event
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// give notification that this property has been changed
		/// </summary>
		private void OnPropertyChanged(string propertyName)
		{
			// The handler is copied to a local so that an unsubscribe between the null check and
			// the call cannot leave it null.
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// notification that this class was created
		/// </summary>
		public void OnAllPropertiesChanged()
		{
			// Only the four text properties are announced. Audit fields, Timestamp and
			// ParentModule are not.
			OnPropertyChanged("ModuleName");
			OnPropertyChanged("ResourceName");
			OnPropertyChanged("ResourceLanguage");
			OnPropertyChanged("ResourceText");
		}

		#endregion

		#region IDataErrorInfo Members

		/// <summary>
		/// This virtual property must be overwritten to implement a Validator
		/// object specific to a BZ entity
		/// </summary>
		public override P2Validator Validator
		{
			get
			{
				if (_validator == null)
				{
					// Created once, on first access, and tied to the ResourceName property. Later
					// calls reuse the same instance.
					_validator =
							new P2Validator(Settings.Default.ModuleName, this.EntityName, "ResourceName", this);
				}
				return _validator;
			}
		}
		#endregion
	}
}
