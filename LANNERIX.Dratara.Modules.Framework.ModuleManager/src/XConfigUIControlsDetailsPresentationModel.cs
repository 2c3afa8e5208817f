using System;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Practices.Prism.Commands;
using LANNERIX.Dratara.Framework.Helper;
using BE = LANNERIX.Dratara.Modules.Framework.ModuleManager.BusinessEntities;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager
{
    /// <summary>
    /// Presentation model of the UI control dialog: Save validates the entry and closes the dialog;
    /// the module details dialog writes it to the database with its own Save.
    /// </summary>
    public class XConfigUIControlsDetailsPresentationModel : INotifyPropertyChanged, IDataErrorInfo
    {
        protected P2MessageStack myMessageStack = new P2MessageStack();

        public XConfigUIControlsDetailsPresentationModel(IXConfigUIControlsDetailsView view, BE.XConfigUIControls model)
        {
            try
            {
                View = view;
                Model = model;
                XConfigUIControlsSaveCommand = new DelegateCommand<object>(OnXConfigUIControlsSaveExecute, OnXConfigUIControlsSaveCanExecute);
                View.Model = this;
            }
            catch (Exception theException)
            {
                P2ExceptionHandler.LogException(theException, String.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        public IXConfigUIControlsDetailsView View { get; set; }

        public BE.XConfigUIControls Model { get; set; }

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

        public string ControlType
        {
            get { return Model.ControlType; }
            set
            {
                Model.ControlType = value;
                OnPropertyChanged("ControlType");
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

        public DelegateCommand<object> XConfigUIControlsSaveCommand { get; set; }

        private void OnXConfigUIControlsSaveExecute(object sourceItem)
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

        private bool OnXConfigUIControlsSaveCanExecute(object sourceItem)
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
