/*
 * Binds one fiscal-year entity to a details view by exposing its fields as notifying properties
 * and wiring delegate commands for save, save-and-close, year closing, info and history. The
 * commands are enabled according to control rights that the model supplies. The constructor ends
 * by assigning itself to View.Model and calling RefreshView, and most command handlers call Save
 * and RefreshView again after acting. Year closing chains saving, locking, two service checks and
 * a dialog for the following year, and every step reports into the shared MessageStack.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using FiFiscalYearBE = LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities;
using FiFiscalYearServiceAgent = LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.Services;


namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear
{
	public class FiFiscalYearsDetailsPresentationModel : INotifyPropertyChanged
	{
		private IUnityContainer container;
		private IRegionManager regionManager;

		public IFiFiscalYearsDetailsView View { get; set; }
		public FiFiscalYearBE.FiFiscalYear Model { get; set; }
		/// <summary>
		/// Keyed by control name; only "FiFiscalYearSaveBtn" and "FiFiscalYearClosingBtn" are
		/// looked up here, and a missing key counts as not allowed. RefreshView replaces the whole
		/// dictionary.
		/// </summary>
		public Dictionary<string, Dratara.Framework.Security.User.ControlRight> ControlRights;
		public FiFiscalYearServiceAgent.IFiFiscalYearService Service;

		/// <summary>
		/// Save and the closing sequence both clear and fill this one stack, so the view shows only
		/// the latest action's messages.
		/// </summary>
		protected P2MessageStack myMessageStack = new P2MessageStack();


		public FiFiscalYearsDetailsPresentationModel(IFiFiscalYearsDetailsView view, FiFiscalYearBE.FiFiscalYear model, FiFiscalYearServiceAgent.IFiFiscalYearService service, IUnityContainer container, IRegionManager regionManager)
		{
			View = view;
			Model = model;
			Service = service;
			this.container = container;
			this.regionManager = regionManager;

			// Loaded before the commands are built, because their CanExecute handlers read this
			// dictionary.
			ControlRights = Model.GetControls(Properties.Settings.Default.ModuleName, "FiFiscalYearsDetailsView");

			FiFiscalYearSaveCommand = new DelegateCommand<object>(OnFiFiscalYearSaveExecute, OnFiFiscalYearSaveCanExecute);
			FiFiscalYearCloseCommand = new DelegateCommand<object>(OnFiFiscalYearCloseExecute, OnFiFiscalYearCloseCanExecute);
			FiFiscalYearClosingCommand = new DelegateCommand<object>(OnFiFiscalYearClosingExecute, OnFiFiscalYearClosingCanExecute);
			InfoCommand = new DelegateCommand<object>(OnInfoExecute, OnInfoCanExecute);
			HistoryCommand = new DelegateCommand<object>(OnHistoryExecute, OnHistoryCanExecute);

			// The view receives this instance before RefreshView raises the first round of
			// notifications.
			View.Model = this;

			RefreshView();

		}



		public int FiFiscalYearID { get { return Model.FiscalYearID; } }

		public string FiscalYearName
		{
			get { return Model.FiscalYearName; }
			set
			{
				// Equal values are skipped, so neither Model nor listeners see a change event; the
				// same pattern applies to the date setters.
				if (value != Model.FiscalYearName)
				{
					Model.FiscalYearName = value;
					OnPropertyChanged("FiscalYearName");
				}
			}
		}

		public DateTime FiscalYearStartDate
		{
			get { return Model.FiscalYearStartDate; }
			set
			{
				if (value != Model.FiscalYearStartDate)
				{
					Model.FiscalYearStartDate = value;
					OnPropertyChanged("FiscalYearStartDate");
				}
			}
		}

		public DateTime FiscalYearEndDate
		{
			get { return Model.FiscalYearEndDate; }
			set
			{
				if (value != Model.FiscalYearEndDate)
				{
					Model.FiscalYearEndDate = value;
					OnPropertyChanged("FiscalYearEndDate");
				}
			}
		}

		/// <summary>
		/// Has no setter and raises no event of its own; RefreshView notifies it after status
		/// changes such as lock, open or close.
		/// </summary>
		public string StatusName { get { return Model.CurrentStatus.StatusNameCur; } }

		public bool ModelIsModified { get { return Model.Modified; } }

		/// <summary>
		/// The inverse of the save right: with no "FiFiscalYearSaveBtn" entry, or an inactive one,
		/// the view is read-only.
		/// </summary>
		public bool IsReadOnly
		{
			get {
				Dratara.Framework.Security.User.ControlRight result;
				if (ControlRights.TryGetValue("FiFiscalYearSaveBtn", out result))
					return !result.IsActive;
				else
					return true;
			}
		}
	
	
		public Dratara.Framework.Helper.P2MessageStack MessageStack
		{
			get { return myMessageStack; }
			set { myMessageStack = value; OnPropertyChanged("MessageStack"); }
		}


		public DelegateCommand<object> FiFiscalYearSaveCommand { get; set; }
		public DelegateCommand<object> FiFiscalYearCloseCommand { get; set; }
		public DelegateCommand<object> FiFiscalYearClosingCommand { get; set; }
		public DelegateCommand<object> FiTransactionPrintCommand { get; set; }
		public DelegateCommand<object> InfoCommand { get; set; }
		public DelegateCommand<object> HistoryCommand { get; set; }




		private void OnFiFiscalYearSaveExecute(object sourceAccount)
		{
			// Runs before Save so the view can update its focused control before the model is
			// written.
			View.UpdateFocusedControl();
		
			Save();

			RefreshView();

		}
		/// <summary>
		/// Uses the same save-button right as the close command and IsReadOnly, so the three always
		/// agree.
		/// </summary>
		private bool OnFiFiscalYearSaveCanExecute(object sourceAccount)
		{
			Dratara.Framework.Security.User.ControlRight result;
			if (ControlRights.TryGetValue("FiFiscalYearSaveBtn", out result))
				return result.IsActive;
			else
				return false;
		}
	


		/// <summary>
		/// The view closes only when Save succeeds; otherwise it stays open with the save messages
		/// shown.
		/// </summary>
		private void OnFiFiscalYearCloseExecute(object sourceAccount)
		{
			View.UpdateFocusedControl();
			
			//  Save first
			if (Save())
			{
				View.Close();
			}
		}
		private bool OnFiFiscalYearCloseCanExecute(object sourceAccount)
		{
			Dratara.Framework.Security.User.ControlRight result;
			if (ControlRights.TryGetValue("FiFiscalYearSaveBtn", out result))
				return result.IsActive;
			else
				return false;
		}
	


		private void OnFiFiscalYearClosingExecute(object sourceAccount)
		{
			View.UpdateFocusedControl();
			
			//  Save first
			if (Save())
			{
				// Cleared first so the status checked below reflects only the Lock result.
				MessageStack.Clear();
				Model.Lock(MessageStack);

				// Closing goes on only if locking leaves a status of DataNew or DataClosed; any
				// other status ends the sequence, and the lock messages stay visible.
				if (MessageStack.StatusMessage.MessageStatus == P2ValidationStatus.DataNew ||
					MessageStack.StatusMessage.MessageStatus == P2ValidationStatus.DataClosed)
				{
					// Open transactions block closing, so the year is reopened and an error is
					// added. The totals check below is handled the same way.
					if (Service.HasOpenedTransactions(Model))
					{
						Model.Open(MessageStack);
						MessageStack.Add(new P2TransactionMessage(P2ValidationStatus.DataError,
									P2Translator.GetResource("fiFiscalYearHasOpenedTransactions")));
					}
					else
					{
						MessageStack.Add(new P2TransactionMessage(P2ValidationStatus.DataClosed,
								P2Translator.GetResource("fiFiscalYearAllTransactionsClosed")));

						if (Service.HasTransactionTotals(Model))
						{
							Model.Open(MessageStack);
							MessageStack.Add(new P2TransactionMessage(P2ValidationStatus.DataError,
									P2Translator.GetResource("fiFiscalYearHasTransactionTotals")));
						}
						else
						{
							MessageStack.Add(new P2TransactionMessage(P2ValidationStatus.DataClosed,
										P2Translator.GetResource("fiFiscalYearTransactionTotalsOK")));

							// Holds -1 until the dialog returns a positive profit-and-loss account
							// ID.
							int fiAccountIDPL = -1;

							FiFiscalYearBE.FiFiscalYear newFiscalYear = new FiFiscalYearBE.FiFiscalYear();
							// The next year is shifted by one calendar year, e.g. a start in year
							// Y gives the name "Y+1" and the same day in Y+1. AddYears maps
							// February 29 to February 28.
							newFiscalYear.FiscalYearName = Model.FiscalYearStartDate.AddYears(1).Year.ToString();
							newFiscalYear.FiscalYearStartDate = Model.FiscalYearStartDate.AddYears(1);
							newFiscalYear.FiscalYearEndDate = Model.FiscalYearEndDate.AddYears(1);

							IFiFiscalYearsNewFYDetailsView aView = container.Resolve<IFiFiscalYearsNewFYDetailsView>();
							FiFiscalYearsNewFYDetailsPresentationModel aPresentationModel = new FiFiscalYearsNewFYDetailsPresentationModel(aView, newFiscalYear, Service, container, regionManager);
							// Tells the dialog which year is the source of the new one.
							aPresentationModel.FiSourceFiscalYearID = this.FiFiscalYearID;

							// Makes the dialog follow the translator culture's reading direction.
							aView.FlowDirection = P2Translator.Culture.TextInfo.IsRightToLeft == true ? System.Windows.FlowDirection.RightToLeft : System.Windows.FlowDirection.LeftToRight;
							bool? dialogOK = aView.ShowDialog();
							// Requires both an OK result and an account ID above zero; a cancelled
							// dialog or a missing or non-positive account falls to the reopen
							// branch.
							if (dialogOK.HasValue && dialogOK.Value && aPresentationModel.FiAccountIDPL.HasValue && aPresentationModel.FiAccountIDPL > 0)
							{
								string openingTransactionDescription = aPresentationModel.OpeningTransactionDescription;
								fiAccountIDPL = (int)aPresentationModel.FiAccountIDPL;
								// The new year is inserted before accounts are copied into it.
								// After that the current year is closed and the new one opened,
								// all writing into the same stack.
								newFiscalYear.InsertAndUpdate(MessageStack, false);
								Service.CopyAccounts(MessageStack, this.Model, newFiscalYear, fiAccountIDPL, openingTransactionDescription);
								this.Model.Close(MessageStack);
								newFiscalYear.Open(MessageStack);
								RefreshView();
							}
							else
							{
								// Reopens the year locked above so it is not left locked when
								// closing is abandoned.
								Model.Open(MessageStack);
								MessageStack.Add(new P2TransactionMessage(P2ValidationStatus.DataError,
										P2Translator.GetResource("fiFiscalYearClosingCancelled")));
							}
						}
					}
				}
			}
			// Runs on every path, including a failed Save, so the status, messages and rights
			// match the model.
			RefreshView();

		}
		private bool OnFiFiscalYearClosingCanExecute(object sourceAccount)
		{
			Dratara.Framework.Security.User.ControlRight result;
			if (ControlRights.TryGetValue("FiFiscalYearClosingBtn", out result))
				return result.IsActive;
			else
				return false;
		}


		private void OnInfoExecute(Object sourceItem)
		{
			Model.GetObjectInfo();
		}

		private bool OnHistoryCanExecute(Object sourceItem)
		{
			return true;
		}

		private void OnHistoryExecute(Object sourceItem)
		{
			Model.GetObjectHistory("FiFiscalYear", "FiFiscalYear", Model.FiscalYearID);
		}

		private bool OnInfoCanExecute(Object sourceItem)
		{
			return true;
		}

		public void RefreshView()
		{

			// Reloaded because saving, locking or closing can change which controls the user may
			// use.
			ControlRights = Model.GetControls(Properties.Settings.Default.ModuleName, "FiFiscalYearsDetailsView");

			OnPropertyChanged("FiFiscalYearID");
			OnPropertyChanged("FiscalYearName");
			OnPropertyChanged("FiscalYearStartDate");
			OnPropertyChanged("FiscalYearEndDate");
			OnPropertyChanged("MessageStack");
			OnPropertyChanged("StatusName");
			// Info and History are not refreshed because their CanExecute handlers always return
			// true.
			FiFiscalYearCloseCommand.RaiseCanExecuteChanged();
			FiFiscalYearClosingCommand.RaiseCanExecuteChanged();
			FiFiscalYearSaveCommand.RaiseCanExecuteChanged();
		}


		public bool Save()
		{
			// Starts from an empty stack so the status below comes from this InsertAndUpdate call
			// alone.
			MessageStack.Clear();
			Model.InsertAndUpdate(MessageStack, true);
			// The status strip reads the stack on this notification.
			OnPropertyChanged("MessageStack");

			// Success requires both a status other than DataError and the model no longer being
			// marked modified.
			if (MessageStack.StatusMessage.MessageStatus != P2ValidationStatus.DataError && !Model.Modified)
			{
				return true;
			}
			else
				return false;
		}


		public ObservableCollection<FiFiscalYearBE.FiFiscalYear> GetFiFiscalYears()
		{
			ObservableCollection<FiFiscalYearBE.FiFiscalYear> fiscalYears = Service.RetrieveFiFiscalYears();
			// Sorts with the default string comparer on the name, so names compare as text rather
			// than as numbers.
			IOrderedEnumerable<FiFiscalYearBE.FiFiscalYear> qry = fiscalYears.OrderBy(f => f.FiscalYearName);
			// The sorted items go into a new collection, separate from the one the service
			// returned.
			ObservableCollection<FiFiscalYearBE.FiFiscalYear> fiscalYearsSortByName = new ObservableCollection<FiFiscalYearBE.FiFiscalYear>();
			foreach (FiFiscalYearBE.FiFiscalYear item in qry)
			{ fiscalYearsSortByName.Add(item); }

			return fiscalYearsSortByName;
		}



		#region INotifyPropertyChanged implementation

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the PropertyChanged event if needed.
		/// </summary>
		/// <param name="propertyName">The name of the property that changed.</param>
		private void OnPropertyChanged(string propertyName)
		{
			// Copied to a local so a handler removed after the null check cannot cause a null
			// call.
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion

	}
}
