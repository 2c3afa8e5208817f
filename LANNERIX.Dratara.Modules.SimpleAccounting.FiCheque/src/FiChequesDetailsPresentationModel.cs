using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Practices.Prism.Commands;
using LANNERIX.Dratara.Framework.Helper;
using static LANNERIX.Dratara.Framework.Security.User;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.Properties;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque
{
    /// <summary>
    /// Presentation model of the cheque details dialog: the dialog edits Model's fields, Save
    /// stores them, Close stores them and closes the dialog when the save succeeded.
    /// </summary>
    public class FiChequesDetailsPresentationModel : INotifyPropertyChanged, IDisposable
    {
        public Dictionary<string, ControlRight> ControlRights;

        public FiChequesDetailsPresentationModel(IFiChequesDetailsView view, BusinessEntities.FiCheque model)
        {
            try
            {
                View = view;
                Model = model;
                Currencies = Currency.GetList;
                FiscalYears = FiscalYear.GetList;
                ControlRights = Model.GetControls(Settings.Default.ModuleName, "FiChequesDetailsView");

                FiChequeSaveCommand = new DelegateCommand<object>(OnSaveExecute, OnSaveCanExecute);
                FiChequeCloseCommand = new DelegateCommand<object>(OnCloseExecute, OnSaveCanExecute);
                View.Model = this;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, GetType().Name + "." + MethodBase.GetCurrentMethod().Name);
            }
        }

        #region Properties
        public BusinessEntities.FiCheque Model { get; set; }

        public IFiChequesDetailsView View { get; set; }

        public List<Currency> Currencies { get; set; }

        public List<FiscalYear> FiscalYears { get; set; }

        private P2MessageStack _messageStack = new P2MessageStack();

        public P2MessageStack MessageStack
        {
            get { return _messageStack; }
            set
            {
                _messageStack = value;
                OnPropertyChanged("MessageStack");
            }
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
        /// Without an active "FiChequeSaveBtn" right the dialog is read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get { return !OnSaveCanExecute(null); }
        }

        public DelegateCommand<object> FiChequeSaveCommand { get; set; }

        public DelegateCommand<object> FiChequeCloseCommand { get; set; }
        #endregion

        #region Commands
        private void OnSaveExecute(object source)
        {
            View.UpdateFocusedControl();
            Save();
        }

        private void OnCloseExecute(object source)
        {
            View.UpdateFocusedControl();
            if (Save())
                View.Close();
        }

        private bool OnSaveCanExecute(object source)
        {
            ControlRight cr;
            return ControlRights != null && ControlRights.TryGetValue("FiChequeSaveBtn", out cr) && cr.IsActive;
        }
        #endregion

        /// <summary>
        /// True when the save raised no red message and left the cheque unmodified.
        /// </summary>
        public bool Save()
        {
            var stack = new P2MessageStack();
            Model.InsertAndUpdate(stack, true);
            MessageStack = stack;
            // Fields may have been reloaded from the stored row.
            OnPropertyChanged(string.Empty);
            return stack.StatusMessage.MessageStatus != P2ValidationStatus.Red && !Model.Modified;
        }

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        public void Dispose()
        {
            if (View != null)
                View.Model = null;
            View = null;
        }
    }
}
