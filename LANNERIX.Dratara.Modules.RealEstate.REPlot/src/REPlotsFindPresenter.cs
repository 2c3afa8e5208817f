/*
 * Presenter for a plot search view. It exposes the search fields PlotNo, PlotCategoryID and
 * StatusID as bindable properties that read and write straight through to a single Model entity,
 * and wires three commands to them. Find publishes that Model through FindREPlotEvent, Add
 * publishes a new blank entity through AddREPlotEvent, and Clear resets the fields. The
 * constructor creates Model before anything that reads it, loads the status and category lists,
 * builds the commands and fills ControlRights, which the Add command's can-execute check depends
 * on. It then hands itself to the view.
 */
using System; 
using System.Collections.Generic; 
using System.ComponentModel; 
using Microsoft.Practices.Prism.Commands; 
using Microsoft.Practices.Prism.Events; 
using LANNERIX.Dratara.Modules.RealEstate.REPlot.BusinessEntities; 
using LANNERIX.Dratara.Modules.RealEstate.REPlot.Events; 
using LANNERIX.Dratara.Modules.RealEstate.REPlot.Properties; 
using LANNERIX.Dratara.Modules.RealEstate.REPlot.Services; 
using LANNERIX.Dratara.Framework.Helper; 
using LANNERIX.Dratara.Framework.Helper.Workflows; 
using static LANNERIX.Dratara.Framework.Security.User;

namespace LANNERIX.Dratara.Modules.RealEstate.REPlot 
{ 
    internal class REPlotsFindPresenter : IREPlotsFindPresenter, INotifyPropertyChanged
	{ 
		public IREPlotService Service = null;
		/// <summary>
		/// Maps control names to rights for this view. It stays null until the constructor's
		/// GetControls call succeeds.
		/// </summary>
		public Dictionary<string, ControlRight> ControlRights = null;

        private IEventAggregator _eventAggregator = null; 

		#region Properties
        
		public String PlotNo  
        { 
            get 
            { 
                return this.Model.PlotNo; 
            } 
            set 
            { 
                // The setter only writes to Model and raises PropertyChanged when the value
                // differs, so assigning the same value again sends no notification.
                if (this.Model.PlotNo != value) 
                { 
                    this.Model.PlotNo = value;
                    this.OnPropertyChanged("PlotNo"); 
                } 
            } 
        } 
		
		public Nullable<Int32> PlotCategoryID  
        { 
            get 
            { 
                return this.Model.PlotCategoryID; 
            } 
            set 
            { 
                if ((this.Model.PlotCategoryID != value)) 
                { 
                    this.Model.PlotCategoryID = value;
                    this.OnPropertyChanged("PlotCategoryID"); 
                } 
            } 
        } 

        private List<WorkflowStatus> _workflowStatussen = null;
        /// <summary>
        /// Unlike the search fields, this list raises no change notification. It is filled once in
        /// the constructor from Model.EntityName.
        /// </summary>
        public List<WorkflowStatus> WorkflowStatusses
        {
            get { return _workflowStatussen; }
            set { _workflowStatussen = value; }
        }

        public Int32 StatusID
        {
            get
            {
                return this.Model.StatusID;
            }
            set
            {
                if ((this.Model.StatusID != value))
                {
                    this.Model.StatusID = value;
                    this.OnPropertyChanged("StatusID");
                }
            }
        }
		#endregion // Properties

		#region Commands
		private DelegateCommand<object> _rEPlotAddCommand = null; 
        public DelegateCommand<object> REPlotAddCommand
        { 
            get 
            { 
                return _rEPlotAddCommand; 
            } 
            set 
            { 
                _rEPlotAddCommand = value; 
            } 
        } 
		private DelegateCommand<object> _rEPlotClrCommand = null; 
        public DelegateCommand<object> REPlotClrCommand
        { 
            get 
            { 
                return _rEPlotClrCommand; 
            } 
            set 
            { 
                _rEPlotClrCommand = value; 
            } 
        } 
		private DelegateCommand<object> _rEPlotFindCommand = null; 
        public DelegateCommand<object> REPlotFindCommand
        { 
            get 
            { 
                return _rEPlotFindCommand; 
            } 
            set 
            { 
                _rEPlotFindCommand = value; 
            } 
        } 
        #endregion // Commands

        #region Command Implementation
        private void OnREPlotAddExecute(object sourceAccount)
		{
			try 
			{
				// A new entity is published rather than Model, so the subscriber gets a blank plot
				// that does not carry the current search criteria.
				REPlot.BusinessEntities.REPlot rEPlot = new REPlot.BusinessEntities.REPlot();
				
				AddREPlotEvent evt = _eventAggregator.GetEvent<AddREPlotEvent>();
                evt.Publish(rEPlot);
			}
			catch (Exception ex) 
			{ 	
				P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name)); 
			}
		} 
 
		/// <summary>
		/// Add is enabled only when a "REPlotAddBtn" entry exists and is active. A missing entry
		/// returns false. A null ControlRights makes TryGetValue throw a NullReferenceException,
		/// which is logged, and the method also ends at false.
		/// </summary>
		private bool OnREPlotAddCanExecute(object sourceAccount)
		{ 
            try
            {
				ControlRight cr = null;
				if (ControlRights.TryGetValue("REPlotAddBtn", out cr))
					return cr.IsActive;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
            } 

            return false;
		} 
		
		/// <summary>
		/// Subscribers receive the same Model instance that the bound properties write into, not a
		/// snapshot of it. This handler has no try/catch, so an exception from the view or a
		/// subscriber propagates to the caller.
		/// </summary>
		private void OnREPlotFindExecute(object sourceAccount)
		{
			View.UpdateFocusedControl();
			FindREPlotEvent evt = _eventAggregator.GetEvent<FindREPlotEvent>();
            evt.Publish(this.Model);
		} 
 
		private bool OnREPlotFindCanExecute(object sourceAccount)
		{ 
            return true;
		} 
		
		/// <summary>
		/// Each field is reset through its property rather than on Model directly, so the view gets
		/// a PropertyChanged for every field that actually changes. For example, a PlotNo of "12"
		/// becomes "" and notifies, while a StatusID already at -1 stays silent.
		/// </summary>
		private void OnREPlotClrExecute(object sourceAccount)
		{
			try 
			{
				View.UpdateFocusedControl();

				this.PlotNo = "";
				this.PlotCategoryID = -1;
				this.StatusID = -1;
			}
			catch (Exception ex) 
			{ 	
				P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name)); 
			}
		} 
 
		private bool OnREPlotClrCanExecute(object sourceAccount)
		{ 
            return true;
		} 
		#endregion // Command Implementation

		#region IREPlotsFindPresenter
		private IREPlotsFindView _view = null; 
        public IREPlotsFindView View
        { 
            get 
            { 
                return this._view; 
            } 
            set 
            { 
                this._view = value; 
            } 
        } 

		private REPlot.BusinessEntities.REPlot _model = null; 
        public REPlot.BusinessEntities.REPlot Model
        { 
            get 
            { 
                return this._model; 
            } 
            set 
            { 
                this._model = value; 
            } 
        } 
		#endregion // IREPlotsFindPresenter

        #region IRealEstatePlot

		private List<PlotCategory> _rEPlotsCategories = null;
        public List<PlotCategory> PlotCategorys 
        { 
            get 
            { 
                return this._rEPlotsCategories; 
            } 
            set 
            { 
                this._rEPlotsCategories = value; 
            } 
        } 
		#endregion IRealEstatePlot

        #region Construction
        public P2MessageStack MessageStack = new P2MessageStack(); 
 
        /// <summary>
        /// The order of steps matters. Model must exist before WorkflowStatusses (which reads
        /// Model.EntityName) and before ControlRights (which calls Model.GetControls). If any step
        /// throws, the exception is logged and the later steps are skipped. That can leave the
        /// commands or ControlRights null and View.Presenter unassigned.
        /// </summary>
        public REPlotsFindPresenter(IREPlotsFindView view, IREPlotService service, IEventAggregator eventAggregator) 
        { 
            try 
            { 
                this.View = view; 
                
                this.Model = new REPlot.BusinessEntities.REPlot(); 
                this._eventAggregator = eventAggregator; 
                this.Service = service; 
                
                this.WorkflowStatusses = WorkflowStatus.GetStatusListForObject(this.Model.EntityName);
                this.PlotCategorys = PlotCategory.GetList;
         
                this.REPlotAddCommand = new DelegateCommand<object>(this.OnREPlotAddExecute, this.OnREPlotAddCanExecute);
                this.REPlotFindCommand = new DelegateCommand<object>(this.OnREPlotFindExecute, this.OnREPlotFindCanExecute);
                this.REPlotClrCommand = new DelegateCommand<object>(this.OnREPlotClrExecute, this.OnREPlotClrCanExecute);  
                
                // Rights are looked up by the module name from settings plus the fixed view name
                // "REPlotsFindView".
                this.ControlRights = this.Model.GetControls(REPlot.Properties.Settings.Default.ModuleName, "REPlotsFindView");
                
                this.View.Presenter = this; 
            } 
            catch (Exception ex) 
            { 	
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name)); 
            }
        }
        #endregion

        #region IPresenterBase implementation 

				#region INotifyPropertyChanged Events
		public event PropertyChangedEventHandler PropertyChanged = null; 
        private void OnPropertyChanged(string propertyName)
        { 
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = this.PropertyChanged; 
            if (handler != null) 
            { 
                handler(this, new PropertyChangedEventArgs(propertyName)); 
            } 
        } 
		#endregion // INotifyPropertyChanged Events

		#endregion // IPresenterBase implementation 
	} 
}
