/*
 * Backs a cheque search dialog: it keeps one fiscal year's cheques, narrows them by a typed cheque
 * number or bank name, and reports the chosen cheque's ID. The constructor filters the given list
 * once into _allCheques and attaches itself to the view as its Model. The find command filters
 * that fixed list into fichquesList and hands the model to the view again. The select command
 * copies the view's selected cheque ID into ChequeID and closes the view with true, while the
 * close command ends it with false. Property setters raise PropertyChanged only when the value
 * actually changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using LANNERIX.Dratara.Framework.Infrastructure;
using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Regions;
using Unity;
using System.Linq;
using LANNERIX.Dratara.Framework.Helper;
using System.Reflection;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.Services;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;
using System.Data;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction
{
    public class FiTransactionFindFiChequePresentationModel : INotifyPropertyChanged
    {
        #region Fields
        public IFiChequeService Service;
        private string _FiChequeNoOrBankName = "";

        private string _ChequeNo="";
       
        private string _Bank = "";
        /// <summary>
        /// Stays -1 until the select command runs with a row selected, so -1 means no cheque was
        /// chosen.
        /// </summary>
        private int _ChequeID = -1;
        /// <summary>
        /// The full fiscal-year list that every search filters from; fichquesList may be narrowed,
        /// but this field keeps all rows.
        /// </summary>
        private List<FiCheque> _allCheques;
        #endregion
        #region Constructors
        public FiTransactionFindFiChequePresentationModel(IFiChequeFindView view,IUnityContainer container, IRegionManager regionManager, List<FiCheque> fichquesList,int fiscalYearID)
        {
            FiscalYearID = fiscalYearID;
            // Only cheques whose FiscalYearID equals the given year are kept, and a null list
            // makes Where throw ArgumentNullException. fichquesList and _allCheques refer to this
            // same new list until the first search replaces fichquesList.
            this.fichquesList = fichquesList.Where(c => c.FiscalYearID == FiscalYearID).Select(c => c).ToList();
            _allCheques = this.fichquesList;
            View = view;
            FiChequeFindCommand = new DelegateCommand<object>(this.OnFiChequeFindExecute, this.OnFiChequeFindCanExecute);
            FiChequeSelectCommand = new DelegateCommand<object>(this.OnFiChequeSelectExecute, this.OnFiChequeSelectCanExecute);
            FiChequeCloseCommand = new DelegateCommand<object>(this.OnFiChequeCloseExecute, this.OnFiChequeCloseCanExecute);
            FiChequeRefreshCommand = new DelegateCommand<object>(this.OnFiChequeRefreshExecute, this.OnFiChequeRefreshCanExecute);
            // Set last, so the view receives the model only after the list and all four commands
            // exist.
            View.Model = this;
           
        }

        #endregion
        #region Properties
        public IFiChequeFindView View { get; set; }
        public string FiChequeNoOrBankName
        {
            get
            {
                return _FiChequeNoOrBankName;
            }
            set
            {
                if (_FiChequeNoOrBankName != value)
                {
                    _FiChequeNoOrBankName = value;
                    this.OnPropertyChanged("FiChequeNoOrBankName");
                }
            }
        }
        public string ChequeNo
        {
            get
            {
                return _ChequeNo;
            }
            set
            {
                if (_ChequeNo != value)
                {
                    _ChequeNo = value;
                    this.OnPropertyChanged("ChequeNo");
                }
            }
        }
        public string Bank
        {
            get
            {
                return _Bank;
            }
            set
            {
                if (_Bank != value)
                {
                    _Bank = value;
                    this.OnPropertyChanged("Bank");
                }
            }
        }
        public int ChequeID
        {
            get
            {
                return _ChequeID;
            }
            set
            {
                if (_ChequeID != value)
                {
                    _ChequeID = value;
                    this.OnPropertyChanged("ChequeID");
                }
            }
        }
       
        #endregion

        #region Properties
        /// <summary>
        /// Private and set only in the constructor, where it selects which cheques are kept.
        /// </summary>
        int FiscalYearID { get; set; }
        /// <summary>
        /// Its setter raises no PropertyChanged; after changing or keeping it, the find and refresh
        /// commands reassign View.Model instead.
        /// </summary>
        public List<FiCheque> fichquesList { get; set; }
        public DelegateCommand<object> FiChequeSelectCommand { get; set; }
        public DelegateCommand<object> FiChequeCloseCommand { get; set; }
        public DelegateCommand<object> FiChequeFindCommand { get; set; }
        public DelegateCommand<object> FiChequeRefreshCommand { get; set; }
        #endregion
        #region Commands
        private void OnFiChequeSelectExecute(object sourceAccount)
        {
            // With no selection nothing happens: ChequeID keeps its value and the view stays open.
            if (View.SelectedItem != null)
            {
                ChequeID = View.SelectedItem.FiChequeID;
                // ChequeID is set before closing, so it already holds the chosen ID when the
                // dialog returns true.
                View.Close(true);
            }
        }
        private bool OnFiChequeSelectCanExecute(object sourceAccount)
        {
            return true;
        }
        private void OnFiChequeFindExecute(object sourceAccount)
        {
            try
            {
                
                FiCheque s = new FiCheque();

                // Runs before filtering so that FiChequeNoOrBankName holds text still pending in a
                // focused box; the account tree window's method of this name pushes the focused
                // TextBox's binding to its source.
                View.UpdateFocusedControl();

               
                // Rows with a null ChequeNo or Bank are dropped before matching, so they never
                // appear in a search result, even for empty text.
                List<FiCheque> biggerList = _allCheques.Where(c => c.ChequeNo != null && c.Bank!=null).Select(c => c).ToList() ; 
                    
                


                // Case-insensitive substring match on the bank or the cheque number. For example,
                // "12" keeps cheque 3120 and any bank whose name contains "12". Empty text keeps
                // every row. The result replaces fichquesList; each search starts again from the
                // full list of this fiscal year's cheques.
                fichquesList = biggerList.Where(c => (c.Bank.ToLower().Contains(FiChequeNoOrBankName.ToLower())) || (c.ChequeNo.Value.ToString().ToLower().Contains(FiChequeNoOrBankName.ToLower()) && c.ChequeNo!=null && c.Bank !=null) ).Select(c => c).ToList();


                this.View.Model = this;
                
            }
            catch (Exception ex)
            {
                // Any failure is logged under the type and method name and then swallowed;
                // fichquesList keeps its previous contents, because it is assigned only after the
                // filter completes.
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }

        }


        private bool OnFiChequeFindCanExecute(object sourceAccount)
        {
            return true;
        }
        private void OnFiChequeCloseExecute(object sourceAccount)
        {
            // A false result tells the caller that nothing was chosen.
            this.View.Close(false);
        }
        private bool OnFiChequeCloseCanExecute(object sourceAccount)
        {
            return true;
        }
        private void OnFiChequeRefreshExecute(object sourceAccount)
        {
            try
            {
                // Only hands the model to the view again; the list is neither refiltered nor
                // reloaded.
                this.View.Model = this; 
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }
        private bool OnFiChequeRefreshCanExecute(object sourceAccount)
        {
            return true;
        }

        #endregion



        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

       

        #endregion
    }
}
