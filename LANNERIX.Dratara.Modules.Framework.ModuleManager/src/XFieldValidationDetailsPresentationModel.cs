using System;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Practices.Prism.Commands;
using LANNERIX.Dratara.Framework.Helper;
using BE = LANNERIX.Dratara.Modules.Framework.ModuleManager.BusinessEntities;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager
{
    /// <summary>
    /// Presentation model of the field validation dialog: Save validates the entry and closes the dialog;
    /// the module details dialog writes it to the database with its own Save.
    /// </summary>
    public class XFieldValidationDetailsPresentationModel : INotifyPropertyChanged, IDataErrorInfo
    {
        protected P2MessageStack myMessageStack = new P2MessageStack();

        public XFieldValidationDetailsPresentationModel(IXFieldValidationDetailsView view, BE.XFieldValidation model)
        {
            try
            {
                View = view;
                Model = model;
                XFieldValidationSaveCommand = new DelegateCommand<object>(OnXFieldValidationSaveExecute, OnXFieldValidationSaveCanExecute);
                View.Model = this;
            }
            catch (Exception theException)
            {
                P2ExceptionHandler.LogException(theException, String.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        public IXFieldValidationDetailsView View { get; set; }

        public BE.XFieldValidation Model { get; set; }

        public P2MessageStack MessageStack
        {
            get { return myMessageStack; }
            set
            {
                myMessageStack = value;
                OnPropertyChanged("MessageStack");
            }
        }

        public string FieldEntityName
        {
            get { return Model.FieldEntityName; }
            set
            {
                Model.FieldEntityName = value;
                OnPropertyChanged("FieldEntityName");
            }
        }

        public string FieldName
        {
            get { return Model.FieldName; }
            set
            {
                Model.FieldName = value;
                OnPropertyChanged("FieldName");
            }
        }

        public string RegEx
        {
            get { return Model.RegEx; }
            set
            {
                Model.RegEx = value;
                OnPropertyChanged("RegEx");
            }
        }

        public int? MinText
        {
            get { return Model.MinText; }
            set
            {
                Model.MinText = value;
                OnPropertyChanged("MinText");
            }
        }

        public int? MaxText
        {
            get { return Model.MaxText; }
            set
            {
                Model.MaxText = value;
                OnPropertyChanged("MaxText");
            }
        }

        public int? MinInt
        {
            get { return Model.MinInt; }
            set
            {
                Model.MinInt = value;
                OnPropertyChanged("MinInt");
            }
        }

        public int? MaxInt
        {
            get { return Model.MaxInt; }
            set
            {
                Model.MaxInt = value;
                OnPropertyChanged("MaxInt");
            }
        }

        public string ValidationType
        {
            get { return Model.ValidationType; }
            set
            {
                Model.ValidationType = value;
                OnPropertyChanged("ValidationType");
            }
        }

        public DelegateCommand<object> XFieldValidationSaveCommand { get; set; }

        private void OnXFieldValidationSaveExecute(object sourceItem)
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

        private bool OnXFieldValidationSaveCanExecute(object sourceItem)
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
