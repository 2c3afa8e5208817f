/*
 * Backs a modal window for picking a supplier. It holds the supplier list, a filtered subset and
 * the name text the user types, and exposes four commands that the view invokes. The constructor
 * wires up the commands and makes itself the view's Model, so the view must already exist when it
 * runs. Find commits pending text, filters all organisations by name and hands itself back to the
 * view. Select copies the chosen row's name into SCSupplierNamecur and closes the view with true,
 * while Close closes it with false. Only SCSupplierNamecur raises PropertyChanged, so list changes
 * reach the grid only when the view rebinds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Linq;
using System.Reflection;

using Microsoft.Practices.Prism.Commands;
using Unity;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;

using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.Services;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.Views.SCSupplierInvoicesFindSCSupplierView;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.BusinessEntities;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.PresentationModels
{
    public class SCSupplierInvoiceFindSCSupplierPresentationModel : INotifyPropertyChanged
    {       
        /// <summary>
        /// Starts as the list object the caller passed in; Refresh clears that object before
        /// pointing the field elsewhere.
        /// </summary>
        public List<CROrganisation> SupplierList;

        /// <summary>
        /// Rows the grid shows. It starts as the same list as SupplierList, and Find and Refresh
        /// replace it rather than change it in place.
        /// </summary>
        public IEnumerable<CROrganisation> FilteredSCSuppliers;

        public ISCSupplierInvoiceService Service;
        
        public DelegateCommand<object> SCSupplierSelectCommand { get => _SCSupplierSelectCommand; set => _SCSupplierSelectCommand = value; }
        public DelegateCommand<object> SCSupplierCloseCommand { get => _SCSupplierCloseCommand; set => _SCSupplierCloseCommand = value; }
        public DelegateCommand<object> SCSupplierFindCommand { get => _SCSupplierFindCommand; set => _SCSupplierFindCommand = value; }
        public DelegateCommand<object> SCSupplierRefreshCommand { get => _SCSupplierRefreshCommand; set => _SCSupplierRefreshCommand = value; }
        public ISCSupplierInvoiceFindSCSupplierView View { get => _view; set => _view = value; }

        private string _SCSupplierNamecur = "";
        /// <summary>
        /// Holds the name filter text and, after a selection, the chosen supplier's name; the
        /// setter raises PropertyChanged only when the value actually changes.
        /// </summary>
        public string SCSupplierNamecur
        {
            get { return _SCSupplierNamecur; }
            set
            {
                if (_SCSupplierNamecur != value)
                {
                    _SCSupplierNamecur = value;
                    OnPropertyChanged("SCSupplierNamecur");
                }
            }
        }

        private DelegateCommand<object> _SCSupplierSelectCommand;
        private DelegateCommand<object> _SCSupplierCloseCommand;
        private DelegateCommand<object> _SCSupplierFindCommand;
        private DelegateCommand<object> _SCSupplierRefreshCommand;
        private ISCSupplierInvoiceFindSCSupplierView _view;
        private CROrganisation _SCSupplierInvoice;

        public SCSupplierInvoiceFindSCSupplierPresentationModel(ISCSupplierInvoiceFindSCSupplierView view
            , ISCSupplierInvoiceService service
            , List<CROrganisation> scSuppliers
            , IUnityContainer container
            , IRegionManager regionManager)
        {
            SupplierList = scSuppliers;

            FilteredSCSuppliers = scSuppliers;

            View = view;
            Service = service;
            SCSupplierFindCommand = new DelegateCommand<object>(OnSCSupplierFindExecute, OnSCSupplierFindCanExecute);
            SCSupplierSelectCommand = new DelegateCommand<object>(OnSCSupplierSelectExecute, OnSCSupplierSelectCanExecute);
            SCSupplierCloseCommand = new DelegateCommand<object>(OnSCSupplierCloseExecute, OnSCSupplierCloseCanExecute);
            SCSupplierRefreshCommand = new DelegateCommand<object>(OnSCSupplierRefreshExecute, OnSCSupplierRefreshCanExecute);          
            // Sets the view's DataContext to this model, which the view's bindings and event
            // handlers read through Model.
            View.Model = this;
        }
               
        /// <summary>
        /// Does nothing when no row is selected, so the window stays open.
        /// </summary>
        private void OnSCSupplierSelectExecute(object sourceAccount)
        {            
            if (View.SelectedItem != null)
            {                
                SCSupplierNamecur = View.SelectedItem.OrganisationNameCur;               
                View.Close(true);
            }
        }

        private bool OnSCSupplierSelectCanExecute(object sourceAccount)
        {
            return true;
        }

        private void OnSCSupplierFindExecute(object sourceAccount)
        {
            try
            {
                // Commits any text still in the focused TextBox to SCSupplierNamecur first. A
                // TextBox binding by default updates its source only when the box loses focus, so
                // pressing Enter in the box would otherwise filter on the old text.
                View.UpdateFocusedControl();

                var sName = SCSupplierNamecur.ToLower();
                                
                // A case-insensitive substring match over CROrganisation.GetList, not
                // SupplierList, that skips rows with a null name. For example, the text "ab" keeps
                // "Labs" and "Abbey" but not "Acme"; an empty text keeps every row that has a
                // non-null name.
                FilteredSCSuppliers = CROrganisation.GetList.Where(S => S.OrganisationNameCur != null && S.OrganisationNameCur.ToLower().Contains(SCSupplierNamecur.ToLower())
                                                        )
                                        .Select(c => c)
                                        .ToList();
                
                // Hands the model back to the view after FilteredSCSuppliers has been replaced.
                View.Model = this;
            }

            catch (Exception exception)
            {
                // Failures are logged under "TypeName.MethodName" and swallowed, so
                // FilteredSCSuppliers keeps its previous value.
                P2ExceptionHandler.LogException(exception
                    , string.Format("{0}.{1}", this.GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }            
        }

        private bool OnSCSupplierFindCanExecute(object sourceAccount)
        {
            return true;
        }

        
        private void OnSCSupplierCloseExecute(object sourceAccount)
        {
            View.Close(false);
        }

        private bool OnSCSupplierCloseCanExecute(object sourceAccount)
        {
            return true;
        }

        private void OnSCSupplierRefreshExecute(object sourceAccount)
        {
            try
            {
                CROrganisation S = new CROrganisation();
                // Clear acts on the current SupplierList object, which is at first the caller's
                // list, before the field is pointed at CROrganisation.GetList.
                SupplierList.Clear();
                SupplierList = CROrganisation.GetList;
                FilteredSCSuppliers = CROrganisation.GetList;
                View.Model = this;
            }
            catch (Exception exception)
            {
                P2ExceptionHandler.LogException(exception
                    , string.Format("{0}.{1}", this.GetType().Name, MethodInfo.GetCurrentMethod().Name));
            }
        }

        private bool OnSCSupplierRefreshCanExecute(object sourceSCProduct)
        {
            return true;
        }
                
        /// <summary>
        /// Backed by _SCSupplierInvoice, which only this setter writes in the code shown.
        /// </summary>
        public CROrganisation Model
        {
            get { return _SCSupplierInvoice; }
            set { _SCSupplierInvoice = value; }
        }
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion //INotifyPropertyChanged Members
    }
}
