using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using LANNERIX.Dratara.Framework.Helper;
using Microsoft.Practices.Prism.Commands;
using static LANNERIX.Dratara.Framework.Security.User;
using LANNERIX.Dratara.Modules.Altatec.BedList.BusinessEntities;
using LANNERIX.Dratara.Modules.Altatec.BedList.Properties;
using LANNERIX.Dratara.Modules.Altatec.BedList.Services;

namespace LANNERIX.Dratara.Modules.Altatec.BedList
{
    /// <summary>
    /// Model of the bed details dialog: the bed's fields and the Save and Close commands. It sets
    /// itself as the view's Model.
    /// </summary>
    public class BedListsDetailsPresentationModel : INotifyPropertyChanged, IDisposable
    {
        public IBedListService Service;
        public Dictionary<string, ControlRight> ControlRights;

        public BedListsDetailsPresentationModel(IBedListsDetailsView view, BusinessEntities.BedList model, IBedListService service)
        {
            try
            {
                View = view;
                Model = model;
                Service = service;

                ControlRights = Model.GetControls(Settings.Default.ModuleName, "BedListsDetailsView");

                SaveCommand = new DelegateCommand<object>(OnSaveExecute, OnSaveCanExecute);
                CloseCommand = new DelegateCommand<object>(OnCloseExecute, null);

                View.Model = this;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, GetType().Name + "." + MethodBase.GetCurrentMethod().Name);
            }
        }

        #region Properties
        public BusinessEntities.BedList Model { get; set; }

        public IBedListsDetailsView View { get; set; }

        public string BedNr
        {
            get { return Model.BedNr; }
        }

        public string Room
        {
            get { return Model.Room; }
            set { if (value != Model.Room) { Model.Room = value; OnPropertyChanged("Room"); } }
        }

        public string Status
        {
            get { return Model.Status; }
            set { if (value != Model.Status) { Model.Status = value; OnPropertyChanged("Status"); } }
        }

        public string Category
        {
            get { return Model.Category; }
            set { if (value != Model.Category) { Model.Category = value; OnPropertyChanged("Category"); } }
        }

        public int? AccountNr
        {
            get { return Model.AccountNr; }
            set { if (value != Model.AccountNr) { Model.AccountNr = value; OnPropertyChanged("AccountNr"); } }
        }

        public bool Companion
        {
            get { return Model.Companion; }
            set { if (value != Model.Companion) { Model.Companion = value; OnPropertyChanged("Companion"); } }
        }

        public int? StockNr
        {
            get { return Model.StockNr; }
            set { if (value != Model.StockNr) { Model.StockNr = value; OnPropertyChanged("StockNr"); } }
        }

        public int? Floor
        {
            get { return Model.Floor; }
            set { if (value != Model.Floor) { Model.Floor = value; OnPropertyChanged("Floor"); } }
        }

        public string StatusName
        {
            get { return Model.StatusName; }
        }

        public bool ModelIsModified
        {
            get { return Model.Modified; }
        }

        /// <summary>
        /// Without the active right "BedListSaveBtn" the dialog only shows the bed.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                ControlRight cr;
                return !(ControlRights != null && ControlRights.TryGetValue("BedListSaveBtn", out cr) && cr.IsActive);
            }
        }

        private P2MessageStack myMessageStack = new P2MessageStack();
        public P2MessageStack MessageStack
        {
            get { return myMessageStack; }
            set { myMessageStack = value; OnPropertyChanged("MessageStack"); }
        }

        public DelegateCommand<object> SaveCommand { get; set; }
        public DelegateCommand<object> CloseCommand { get; set; }
        #endregion

        #region Commands
        private void OnSaveExecute(object sourceItem)
        {
            View.UpdateFocusedControl();
            Save();
        }

        private bool OnSaveCanExecute(object sourceItem)
        {
            return !IsReadOnly;
        }

        /// <summary>
        /// Closing the window asks to save unsaved changes (view's Window_Closing).
        /// </summary>
        private void OnCloseExecute(object sourceItem)
        {
            View.Close();
        }

        #endregion

        /// <summary>
        /// Saves the bed; true when nothing red came back and the bed is no longer
        /// modified. The status strip shows the messages.
        /// </summary>
        public bool Save()
        {
            MessageStack.Clear();
            Model.InsertAndUpdate(MessageStack, true);
            OnPropertyChanged("MessageStack");
            OnPropertyChanged("StatusName");
            OnPropertyChanged("BedNr");
            return MessageStack.StatusMessage.MessageStatus != P2ValidationStatus.Red && !Model.Modified;
        }

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region IDisposable Members
        public void Dispose()
        {
            View = null;
            Model = null;
            Service = null;
        }
        #endregion
    }
}
