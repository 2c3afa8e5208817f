using System;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Practices.Prism.Commands;
using LANNERIX.Dratara.Framework.Helper;
using BE = LANNERIX.Dratara.Modules.Framework.ModuleManager.BusinessEntities;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager
{
    /// <summary>
    /// Presentation model of the workflow UI control dialog: Save validates the entry and closes the dialog;
    /// the module details dialog writes it to the database with its own Save.
    /// </summary>
    public class XConfigWorkflowUIControlsDetailsPresentationModel : INotifyPropertyChanged, IDataErrorInfo
    {
        protected P2MessageStack myMessageStack = new P2MessageStack();

        public XConfigWorkflowUIControlsDetailsPresentationModel(IXConfigWorkflowUIControlsDetailsView view, BE.XConfigWorkflowUIControls model)
        {
            try
            {
                View = view;
                Model = model;
                XConfigWorkflowUIControlsSaveCommand = new DelegateCommand<object>(OnXConfigWorkflowUIControlsSaveExecute, OnXConfigWorkflowUIControlsSaveCanExecute);
                View.Model = this;
            }
            catch (Exception theException)
            {
                P2ExceptionHandler.LogException(theException, String.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        public IXConfigWorkflowUIControlsDetailsView View { get; set; }

        public BE.XConfigWorkflowUIControls Model { get; set; }

        public P2MessageStack MessageStack
        {
            get { return myMessageStack; }
            set
            {
                myMessageStack = value;
                OnPropertyChanged("MessageStack");
            }
        }

        public string DialogName
        {
            get { return Model.DialogName; }
            set
            {
                Model.DialogName = value;
                OnPropertyChanged("DialogName");
            }
        }

        public string ControlName
        {
            get { return Model.ControlName; }
            set
            {
                Model.ControlName = value;
                OnPropertyChanged("ControlName");
            }
        }

        public int StatusID
        {
            get { return Model.StatusID; }
            set
            {
                Model.StatusID = value;
                OnPropertyChanged("StatusID");
            }
        }

        public bool? IsActive
        {
            get { return Model.IsActive; }
            set
            {
                Model.IsActive = value;
                OnPropertyChanged("IsActive");
            }
        }

        public DelegateCommand<object> XConfigWorkflowUIControlsSaveCommand { get; set; }

        private void OnXConfigWorkflowUIControlsSaveExecute(object sourceItem)
        {
            View.UpdateFocusedControl();
            if (Save())
            {
                Model.OnAllPropertiesChanged();
                View.Close(true);
            }
            else
                OnPropertyChanged("MessageStack");
        }

        private bool OnXConfigWorkflowUIControlsSaveCanExecute(object sourceItem)
        {
            return true;
        }

        /// <summary>
        /// Only a red overall status blocks.
        /// </summary>
        public bool Save()
        {
            try
            {
                MessageStack.Clear();
                MessageStack.AddRange(Model.Validator.Validate(Model));
                return MessageStack.StatusMessage.MessageStatus != P2ValidationStatus.Red;
            }
            catch (Exception theException)
            {
                P2ExceptionHandler.LogException(theException, String.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
                return false;
            }
        }

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region IDataErrorInfo
        public string Error
        {
            get { return null; }
        }

        public string this[string columnName]
        {
            get
            {
                string result = null;
                foreach (P2TransactionMessage theMessage in Model.Validator.ValidateProperty(Model, columnName))
                {
                    if (theMessage.TransactionStatus != "green")
                        result = result == null ? theMessage.MessageText : result + "\n" + theMessage.MessageText;
                }
                return result;
            }
        }
        #endregion
    }
}
