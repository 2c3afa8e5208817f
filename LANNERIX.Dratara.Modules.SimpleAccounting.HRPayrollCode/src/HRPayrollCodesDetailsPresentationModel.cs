using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Practices.Prism.Commands;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode.Services;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.HRPayrollCode
{
    /// <summary>
    /// Presentation model of the payroll code dialog: edits Model through the properties below,
    /// saves it and closes the view.
    /// </summary>
    public class HRPayrollCodesDetailsPresentationModel : INotifyPropertyChanged, IDisposable
    {
        public IHRPayrollCodesDetailsView View { get; set; }
        public BusinessEntities.HRPayrollCode Model { get; set; }
        public IHRPayrollCodeService Service;
        public Dictionary<string, Dratara.Framework.Security.User.ControlRight> ControlRights;

        protected P2MessageStack myMessageStack = new P2MessageStack();

        public HRPayrollCodesDetailsPresentationModel(IHRPayrollCodesDetailsView view, BusinessEntities.HRPayrollCode model, IHRPayrollCodeService service)
        {
            View = view;
            Model = model;
            Service = service;

            ControlRights = Model.GetControls(Properties.Settings.Default.ModuleName, "HRPayrollCodesDetailsView");

            HRPayrollCodeSaveCommand = new DelegateCommand<object>(OnHRPayrollCodeSaveExecute, OnHRPayrollCodeSaveCanExecute);
            HRPayrollCodeCloseCommand = new DelegateCommand<object>(OnHRPayrollCodeCloseExecute, o => true);
            InfoCommand = new DelegateCommand<object>(o => Model.GetObjectInfo(), o => true);
            HistoryCommand = new DelegateCommand<object>(o => Model.GetObjectHistory(Properties.Settings.Default.ModuleName, "HRPayrollCode", Model.PayrollCodeID), o => true);

            View.Model = this;
            RefreshView();
        }

        #region Properties
        public int PayrollCodeID { get { return Model.PayrollCodeID; } }

        public string PayrollCodeNo
        {
            get { return Model.PayrollCodeNo; }
            set
            {
                if (value != Model.PayrollCodeNo)
                {
                    Model.PayrollCodeNo = value;
                    OnPropertyChanged("PayrollCodeNo");
                }
            }
        }

        public string PayrollCodeNameEn
        {
            get { return Model.PayrollCodeNameEn; }
            set
            {
                if (value != Model.PayrollCodeNameEn)
                {
                    Model.PayrollCodeNameEn = value;
                    OnPropertyChanged("PayrollCodeNameEn");
                }
            }
        }

        public string PayrollCodeNameDe
        {
            get { return Model.PayrollCodeNameDe; }
            set
            {
                if (value != Model.PayrollCodeNameDe)
                {
                    Model.PayrollCodeNameDe = value;
                    OnPropertyChanged("PayrollCodeNameDe");
                }
            }
        }

        public string PayrollCodeNameAr
        {
            get { return Model.PayrollCodeNameAr; }
            set
            {
                if (value != Model.PayrollCodeNameAr)
                {
                    Model.PayrollCodeNameAr = value;
                    OnPropertyChanged("PayrollCodeNameAr");
                }
            }
        }

        public string StatusName { get { return Model.StatusName; } }

        public bool ModelIsModified { get { return Model.Modified; } }

        /// <summary>
        /// A missing right counts as read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                Dratara.Framework.Security.User.ControlRight result;
                if (ControlRights.TryGetValue("HRPayrollCodeSaveBtn", out result))
                    return !result.IsActive;
                return true;
            }
        }

        public P2MessageStack MessageStack
        {
            get { return myMessageStack; }
            set { myMessageStack = value; OnPropertyChanged("MessageStack"); }
        }

        public DelegateCommand<object> HRPayrollCodeSaveCommand { get; set; }
        public DelegateCommand<object> HRPayrollCodeCloseCommand { get; set; }
        public DelegateCommand<object> InfoCommand { get; set; }
        public DelegateCommand<object> HistoryCommand { get; set; }
        #endregion

        #region Commands
        private void OnHRPayrollCodeSaveExecute(object source)
        {
            View.UpdateFocusedControl();
            Save();
            RefreshView();
        }

        private bool OnHRPayrollCodeSaveCanExecute(object source)
        {
            return !IsReadOnly;
        }

        /// <summary>
        /// Closing asks the view to close; the view's AskSave prompt decides about unsaved edits.
        /// </summary>
        private void OnHRPayrollCodeCloseExecute(object source)
        {
            View.Close();
        }
        #endregion

        public void RefreshView()
        {
            ControlRights = Model.GetControls(Properties.Settings.Default.ModuleName, "HRPayrollCodesDetailsView");

            OnPropertyChanged("PayrollCodeID");
            OnPropertyChanged("PayrollCodeNo");
            OnPropertyChanged("PayrollCodeNameEn");
            OnPropertyChanged("PayrollCodeNameDe");
            OnPropertyChanged("PayrollCodeNameAr");
            OnPropertyChanged("StatusName");
            OnPropertyChanged("MessageStack");
            HRPayrollCodeSaveCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Returns true only if the write raised no error and left the model unmodified.
        /// </summary>
        public bool Save()
        {
            MessageStack.Clear();
            Model.InsertAndUpdate(MessageStack);
            OnPropertyChanged("MessageStack");
            return MessageStack.StatusMessage.MessageStatus < P2ValidationStatus.Red && !Model.Modified;
        }

        public void Dispose()
        {
            View = null;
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
    }
}
