/*
 * Presentation model behind the plot details view. It wraps one REPlot business entity and exposes
 * its fields as change-notifying properties for binding, and it enables the save and close
 * commands from control rights looked up for the module and this view. The constructor links the
 * view to this instance, loads the category and contact lists, builds the commands and calls
 * RefreshView, which reloads the rights, re-raises notifications and re-evaluates CanExecute. Save
 * has the entity insert or update itself into a fresh message stack and reports success from that
 * stack and the entity's Modified flag. The indexer gives the view per-property validation text,
 * and Dispose unlinks the view.
 */
#region Using System

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

#endregion

#region Using LANNERIX.Dratara

using LANNERIX.Dratara.Framework.Helper;
using Microsoft.Practices.Prism.Commands;
using static LANNERIX.Dratara.Framework.Security.User;
using LANNERIX.Dratara.Modules.RealEstate.REPlot.BusinessEntities;
using LANNERIX.Dratara.Modules.RealEstate.REPlot.Services;
using LANNERIX.Dratara.Modules.RealEstate.REPlot.Properties;

#endregion

namespace LANNERIX.Dratara.Modules.RealEstate.REPlot
{
    public class REPlotsDetailsPresentationModel : INotifyPropertyChanged,
                                                    IDisposable,
                                                    IDataErrorInfo
    {
        #region Fields

        /// <summary>
        /// Used only by GetREPlots here; Dispose sets it to null.
        /// </summary>
        public IREPlotService Service;

        /// <summary>
        /// Rights keyed by control name; the only key read in this class is "REPlotSaveBtn". Loaded
        /// in the constructor and loaded again on every RefreshView.
        /// </summary>
        public Dictionary<string, ControlRight> ControlRights;

        #endregion

        #region Global variables

        // Constructor
        private REPlotsDetailsPresentationModel()
        {
        }
        // End Constructor

        /// <summary>
        /// A general constructor
        /// </summary>
        /// <param name="view"></param>
        /// <param name="model"></param>
        /// <param name="service"></param>

        public REPlotsDetailsPresentationModel(IREPlotsDetailsView view, REPlot.BusinessEntities.REPlot model,
            IREPlotService service)
        {
            // Any exception here is logged and swallowed, so the object can be left half built,
            // for example with null commands if GetControls throws.
            try
            {
                View = view;
                Model = model;
                Service = service;

                PlotCategorys = PlotCategory.GetList;
                Contacts = REPlotServiceItem.GetContactsForPlot(model);

                ControlRights = Model.GetControls(Settings.Default.ModuleName, "REPlotsDetailsView");
                // Replaces the stack created by the field initializer; going through the setter
                // raises a MessageStack notification.
                MessageStack = new P2MessageStack();

                // Dispose sets this back to null to break the link between view and model.
                View.Model = this;

                REPlotSaveCommand = new DelegateCommand<object>(OnREPlotSaveExecute, OnREPlotSaveCanExecute);
                REPlotCloseCommand = new DelegateCommand<object>(OnREPlotCloseExecute, OnREPlotCloseCanExecute);
                InfoCommand = new DelegateCommand<object>(OnInfoExecute, OnInfoCanExecute);
                HistoryCommand = new DelegateCommand<object>(OnHistoryExecute, OnHistoryCanExecute);

                // Runs last because it raises CanExecuteChanged on the commands, which must
                // already exist.
                RefreshView();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, GetType().Name + "." + MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// The finalizer only prints a debug line; the class holds no unmanaged resources.
        /// </summary>
        ~REPlotsDetailsPresentationModel()
        {
            Debug.Print("REPlotsDetailsPresentationModel destroyed");
        }

        #endregion

        #region All properties

        /// <summary>
        ///  current REPlotModel
        /// </summary>
        public REPlot.BusinessEntities.REPlot Model { get; set; }

        /// 
        /// Разнообразные свойства
        /// 

        public int REPlotID
        {
            get { return Model.PlotID; }
        }

        public String PlotNo
        {
            get { return Model.PlotNo; }
            set
            {
                // Each setter writes to the entity and notifies only when the value actually
                // differs, so re-applying the same value raises no event.
                if (value != Model.PlotNo)
                {
                    Model.PlotNo = value;
                    OnPropertyChanged("PlotNo");
                }
            }
        }

        public decimal PlotPrice
        {
            get { return Model.PlotPrice; }
            set
            {
                if (value != Model.PlotPrice)
                {
                    Model.PlotPrice = value;
                    OnPropertyChanged("PlotPrice");
                }
            }
        }

        public decimal PlotCircumference
        {
            get { return Model.PlotCircumference; }
            set
            {
                if (value != Model.PlotCircumference)
                {
                    Model.PlotCircumference = value;
                    OnPropertyChanged("PlotCircumference");
                }
            }
        }

        public decimal PlotArea
        {
            get { return Model.PlotArea; }
            set
            {
                if (value != Model.PlotArea)
                {
                    Model.PlotArea = value;
                    OnPropertyChanged("PlotArea");
                }
            }
        }

        public decimal PlotLength
        {
            get { return Model.PlotLength; }
            set
            {
                if (value != Model.PlotLength)
                {
                    Model.PlotLength = value;
                    OnPropertyChanged("PlotLength");
                }
            }
        }

        public decimal PlotWidth
        {
            get { return Model.PlotWidth; }
            set
            {
                if (value != Model.PlotWidth)
                {
                    Model.PlotWidth = value;
                    OnPropertyChanged("PlotWidth");
                }
            }
        }

        public string Note
        {
            get { return Model.Note; }
            set
            {
                if (value != Model.Note)
                {
                    Model.Note = value;
                    OnPropertyChanged("Note");
                }
            }
        }

        public int PlotCategoryID
        {
            // A missing category is shown as -1, so a list can use -1 as its "none" entry.
            get { return Model.PlotCategoryID.GetValueOrDefault(-1); }
            set
            {
                // The HasValue test lets a value through even when the entity has no category. For
                // example, with a null category and value 0, GetValueOrDefault also gives 0, so
                // only !HasValue lets the 0 be stored. Setting -1 stores null, and when the
                // category is already null it still notifies.
                if (value != Model.PlotCategoryID.GetValueOrDefault() || !Model.PlotCategoryID.HasValue)
                {
                    if (value == -1)
                        Model.PlotCategoryID = null;
                    else
                        Model.PlotCategoryID = value;
                    OnPropertyChanged("PlotCategoryID");
                }
            }
        }

        public String StatusName
        {
            get { return Model.CurrentStatus.StatusNameCur; }
        }

        public Boolean ModelIsModified
        {
            get { return Model.Modified; }
        }

        /// <summary>
        /// With no "REPlotSaveBtn" right in the dictionary the view is read-only, which is the same
        /// rule that disables save.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                ControlRight cr;
                if (ControlRights.TryGetValue("REPlotSaveBtn", out cr))
                    return !cr.IsActive;
                else
                    return true;
            }
        }

        public bool IsEditable
        {
            get { return !IsReadOnly; }
        }

        #endregion

        ///
        /// All lists
        ///

        public List<PlotCategory> PlotCategorys { get; set; }

        public ObservableCollection<REPlotServiceItem> Contacts { get; set; }

        /// <summary>
        /// Presentation model View
        /// </summary>
        public IREPlotsDetailsView View { get; set; }

        protected P2MessageStack myMessageStack = new P2MessageStack();

        public P2MessageStack MessageStack
        {
            get { return myMessageStack; }
            set
            {
                myMessageStack = value;
                OnPropertyChanged("MessageStack");
            }
        }

        /// <summary>
        /// Commands
        /// </summary>
        public DelegateCommand<object> REPlotSaveCommand { get; set; }

        public DelegateCommand<object> REPlotCloseCommand { get; set; }

        public DelegateCommand<object> FiTransactionPrintCommand { get; set; }

        public DelegateCommand<object> InfoCommand { get; set; }

        public DelegateCommand<object> HistoryCommand { get; set; }

        #region Event Handlers

        /// <summary>
        /// Executes when REPlotSave Button was Clicked
        /// </summary>
        /// <param name="sourceAccount"></param>
        private void OnREPlotSaveExecute(object sourceAccount)
        {
            // The view updates its focused control before Save runs. RefreshView then follows
            // whether the save succeeded or not, so rights and bindings are reloaded either way.
            View.UpdateFocusedControl();
            Save();
            RefreshView();
        }

        /// <summary>
        /// Indicates whether the REPlotSave Button was clickable
        /// </summary>
        /// <param name="sourceAccount"></param>
        /// <returns></returns>
        private bool OnREPlotSaveCanExecute(object sourceAccount)
        {
            // Save is enabled only when the "REPlotSaveBtn" right exists and is active; an absent
            // entry disables it.
            ControlRight cr;
            if (ControlRights.TryGetValue("REPlotSaveBtn", out cr))
                return cr.IsActive;
            else
                return false;
        }

        /// <summary>
        /// Executes when REPlotClose Button was Clicked
        /// </summary>
        /// <param name="sourceAccount"></param>
        private void OnREPlotCloseExecute(object sourceAccount)
        {
            View.UpdateFocusedControl();
            // The view closes only when Save returns true. Otherwise it stays open with the
            // messages that the save left in MessageStack.
            if (Save())
            {
                View.Close();
            }
        }

        /// <summary>
        /// Indicates whether the REPlotClose Button was clickable
        /// </summary>
        /// <param name="sourceAccount"></param>
        /// <returns></returns>
        private bool OnREPlotCloseCanExecute(object sourceAccount)
        {
            ControlRight cr;
            // Close is tied to the save right because closing performs a save first.
            if (ControlRights.TryGetValue("REPlotSaveBtn", out cr))
                return cr.IsActive;
            else
                return false;
        }


        // info

        private void OnInfoExecute(object sourceItem)
        {
            Model.GetObjectInfo();
        }

        private bool OnHistoryCanExecute(object sourceItem)
        {
            return true;
        }

        // history

        private void OnHistoryExecute(object sourceItem)
        {
            // History is requested for the current plot's ID.
            Model.GetObjectHistory("REPlot","REPlot" , Model.PlotID);
        }

        private bool OnInfoCanExecute(object sourceItem)
        {
            return true;
        }

        #endregion

        public void RefreshView()
        {
            try
            {
                // Rights are read again so that a change in them after a save shows up in
                // IsReadOnly and in the command states.
                ControlRights = Model.GetControls(Settings.Default.ModuleName, "REPlotsDetailsView");

                OnPropertyChanged("PlotID");
                OnPropertyChanged("PlotNo");
                OnPropertyChanged("PlotCircumference");
                OnPropertyChanged("PlotArea");
                OnPropertyChanged("Note");
                OnPropertyChanged("MessageStack");
                OnPropertyChanged("StatusName");

                // Makes both commands query their CanExecute again against the rights just loaded.
                REPlotCloseCommand.RaiseCanExecuteChanged();
                REPlotSaveCommand.RaiseCanExecuteChanged();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, GetType().Name + "." + MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Returns true only when the stack status is not Red and the entity reports itself
        /// unmodified. For example, a Yellow status with Modified false gives true, a Red status
        /// gives false, and a non-Red status with Modified still true also gives false.
        /// </summary>
        public bool Save()
        {
            // Cleared first so that messages from an earlier attempt are not counted in this
            // result.
            MessageStack.Clear();
            Model.InsertAndUpdate(MessageStack, true);
            // The status strip reads the stack on this notification.
            OnPropertyChanged("MessageStack");

            if (MessageStack.StatusMessage.MessageStatus != P2ValidationStatus.Red && Model.Modified == false)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns every plot from the service, sorted by PlotNo as a string. "10" therefore sorts
        /// before "9", because the strings are compared character by character.
        /// </summary>
        public ObservableCollection<BusinessEntities.REPlot> GetREPlots()
        {
            var unOrderPlots = Service.RetrieveREPlots();
            var plots = unOrderPlots.OrderBy(f => f.PlotNo);
            var orderPlots = new ObservableCollection<BusinessEntities.REPlot>();

            // Copied into a new ObservableCollection, so later changes to the collection do not
            // touch the service's sequence.
            foreach (var plot in plots)
            {
                orderPlots.Add(plot);
            }

            var result = orderPlots;
            return result;
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is subscribed.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            // Detaches this instance from the view first. After that, Model is null, so getters
            // that read it throw, while the indexer returns null.
            if (View != null)
                View.Model = null;
            View = null;
            Model = null;
            Service = null;
        }


        #endregion

        #region IDataErrorInfo Members

        /// <summary>
        /// Returns null, so no object-level error is reported; all error text comes from the
        /// per-property indexer.
        /// </summary>
        public string Error
        {
            get { return null; }
        }

        /// <summary>
        /// Asks the entity's validator about one property and joins the text of every message whose
        /// status is not "green" with newlines. For example, a "red" and a "green" message give
        /// only the red text, and two non-green messages give both on separate lines. Null means
        /// the property has no error.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                string message = null;
                // Covers the period after Dispose, when Model has been set to null.
                if (Model == null) return null;

                P2MessageStack vMS = Model.Validator.ValidateProperty(Model, columnName);
                if (vMS != null && vMS.Count > 0)
                {
                    foreach (P2TransactionMessage vTM in vMS)
                    {
                        if (vTM.TransactionStatus != "green")
                        {
                            if (message == null)
                                message = vTM.MessageText;
                            else
                                message = message + "\n" + vTM.MessageText;
                        }
                    }
                }

                return message;
            }
        }
        #endregion
    }
}
