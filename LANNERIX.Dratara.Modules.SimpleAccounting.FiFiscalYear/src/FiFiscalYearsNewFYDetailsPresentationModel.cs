using System;
using System.ComponentModel;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Regions;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using FiFiscalYearBE = LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities;
using FiFiscalYearServiceAgent = LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.Services;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear
{
    /// <summary>
    /// Presentation model of the dialog that asks, while a year is closed, for the next year's
    /// dates and name, the P&amp;L account (by number, in the year being closed) and the text of
    /// the opening transaction. Save only confirms the dialog; the caller stores the new year.
    /// </summary>
    public class FiFiscalYearsNewFYDetailsPresentationModel : INotifyPropertyChanged
    {
        private IUnityContainer container;
        private IRegionManager regionManager;
        private P2MessageStack myMessageStack = new P2MessageStack();
        private string fiAccountNoPL;
        private string fiAccountNamePL;
        private string openingTransactionDescription;
        private bool modified;

        public IFiFiscalYearsNewFYDetailsView View { get; set; }
        public FiFiscalYearBE.FiFiscalYear Model { get; set; }
        public FiFiscalYearServiceAgent.IFiFiscalYearService Service;

        public FiFiscalYearsNewFYDetailsPresentationModel(IFiFiscalYearsNewFYDetailsView view, FiFiscalYearBE.FiFiscalYear model,
            FiFiscalYearServiceAgent.IFiFiscalYearService service, IUnityContainer container, IRegionManager regionManager)
        {
            View = view;
            Model = model;
            Service = service;
            this.container = container;
            this.regionManager = regionManager;
            FiSourceFiscalYearID = -1;
            FiFiscalYearSaveCommand = new DelegateCommand<object>(OnFiFiscalYearSaveExecute, o => !IsReadOnly);
            View.Model = this;
        }

        /// <summary>
        /// The year being closed; the P&amp;L account number is looked up in it.
        /// </summary>
        public int FiSourceFiscalYearID { get; set; }

        public int? FiAccountIDPL { get; private set; }

        public string FiAccountNoPL
        {
            get { return fiAccountNoPL; }
            set
            {
                if (fiAccountNoPL == value) return;
                fiAccountNoPL = value;
                DAL.FiAccount account = string.IsNullOrEmpty(value) ? null : Service.RetrieveFiAccount(FiSourceFiscalYearID, value);
                FiAccountIDPL = account == null ? (int?)null : account.FiAccountID;
                fiAccountNamePL = account == null ? "" : account.FiAccountNameEn;
                modified = true;
                OnPropertyChanged("FiAccountNoPL");
                OnPropertyChanged("FiAccountNamePL");
            }
        }

        public string FiAccountNamePL { get { return fiAccountNamePL; } }

        public string OpeningTransactionDescription
        {
            get { return openingTransactionDescription; }
            set { openingTransactionDescription = value; modified = true; OnPropertyChanged("OpeningTransactionDescription"); }
        }

        public string FiscalYearName
        {
            get { return Model.FiscalYearName; }
            set { Model.FiscalYearName = value; modified = true; OnPropertyChanged("FiscalYearName"); }
        }

        public DateTime FiscalYearStartDate
        {
            get { return Model.FiscalYearStartDate; }
            set { Model.FiscalYearStartDate = value; modified = true; OnPropertyChanged("FiscalYearStartDate"); }
        }

        public DateTime FiscalYearEndDate
        {
            get { return Model.FiscalYearEndDate; }
            set { Model.FiscalYearEndDate = value; modified = true; OnPropertyChanged("FiscalYearEndDate"); }
        }

        public string StatusName { get { return Model.StatusName; } }

        public bool IsReadOnly { get { return false; } }

        public bool ModelIsModified { get { return modified; } }

        public P2MessageStack MessageStack
        {
            get { return myMessageStack; }
            set { myMessageStack = value; OnPropertyChanged("MessageStack"); }
        }

        public DelegateCommand<object> FiFiscalYearSaveCommand { get; set; }

        private void OnFiFiscalYearSaveExecute(object source)
        {
            View.UpdateFocusedControl();
            Save();
        }

        /// <summary>
        /// Confirms the dialog when a P&amp;L account was found and the dates are in order;
        /// otherwise a red message stays in the dialog.
        /// </summary>
        public bool Save()
        {
            MessageStack.Clear();
            if (!FiAccountIDPL.HasValue || FiAccountIDPL <= 0)
                MessageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("fiFiscalYearNoPLAccount")));
            if (FiscalYearEndDate <= FiscalYearStartDate)
                MessageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("fiFiscalYearDatesInvalid")));
            OnPropertyChanged("MessageStack");
            if (MessageStack.Count > 0)
                return false;
            modified = false;
            View.Close(true);
            return true;
        }

        #region INotifyPropertyChanged implementation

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
