/*
 * Presents one SCProduct for editing: each editable property reads and writes straight through to
 * Model and raises PropertyChanged only when the value really changes. The constructor stores the
 * view, model and service, fills the lookup lists, loads the control rights, hands itself to the
 * view as its Model, builds the commands and then calls RefreshView. Saving goes through Save,
 * which clears MessageStack, lets Model.InsertAndUpdate fill it, and judges the result from that
 * stack and Model.Modified. Whether saving is allowed comes only from the "SCProductSaveBtn" entry
 * in ControlRights, which RefreshView reloads each time it runs. Field checks for the view come
 * from the IDataErrorInfo indexer, which asks Model.Validator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Logging;
using LANNERIX.Dratara.Framework.Helper;
using static LANNERIX.Dratara.Framework.Security.User;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProduct
{
   // Inside the namespace, so SCProduct names the business entity and not this namespace.
   using LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.BusinessEntities;
   using LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.Services;

   public class SCProductsDetailsPresentationModel : INotifyPropertyChanged, IDisposable, IDataErrorInfo
   {
      /// <summary>
      /// Rights keyed by control name, as returned by Model.GetControls; this class only ever reads
      /// the "SCProductSaveBtn" entry, and RefreshView replaces the whole dictionary.
      /// </summary>
      public Dictionary<string, ControlRight> ControlRights;
      public ISCProductService Service;

      // Model properties
      public int SCProductID
      {
         get { return Model.ProductID; }
      }

      public string ProductCode
      {
         get { return Model.ProductCode; }
         set
         {
            // The setters compare with Model's current value first, so a binding that writes back
            // the same text raises no PropertyChanged.
            if (value != Model.ProductCode)
            {
               Model.ProductCode = value;
               OnPropertyChanged("ProductCode");
            }
         }
      }


      public string FiAccountNo
      {
         get { return Model.FiAccountNo; }
         set
         {
            if (value != Model.FiAccountNo)
            {
               Model.FiAccountNo = value;
               OnPropertyChanged("FiAccountNo");
            }
         }
      }

      public string ProductNameEn
      {
         get { return Model.ProductNameEn; }
         set
         {
            if (value != Model.ProductNameEn)
            {
               Model.ProductNameEn = value;
               OnPropertyChanged("ProductNameEn");
            }
         }
      }

      public string ProductNameDe
      {
         get { return Model.ProductNameDe; }
         set
         {
            if (value != Model.ProductNameDe)
            {
               Model.ProductNameDe = value;
               OnPropertyChanged("ProductNameDe");
            }
         }
      }

      public string ProductNameAr
      {
         get { return Model.ProductNameAr; }
         set
         {
            if (value != Model.ProductNameAr)
            {
               Model.ProductNameAr = value;
               OnPropertyChanged("ProductNameAr");
            }
         }
      }

      public string Description
      {
         get { return Model.Description; }
         set
         {
            if (value != Model.Description)
            {
               Model.Description = value;
               OnPropertyChanged("Description");
            }
         }
      }

      public string PurchaseUnitEAN
      {
         get { return Model.PurchaseUnitEAN; }
         set
         {
            if (value != Model.PurchaseUnitEAN)
            {
               Model.PurchaseUnitEAN = value;
               OnPropertyChanged("PurchaseUnitEAN");
            }
         }
      }

      public string SellingUnitEAN
      {
         get { return Model.SellingUnitEAN; }
         set
         {
            if (value != Model.SellingUnitEAN)
            {
               Model.SellingUnitEAN = value;
               OnPropertyChanged("SellingUnitEAN");
            }
         }
      }

      public string DescriptionDocumentLink
      {
         get { return Model.DescriptionDocumentLink; }
         set
         {
            if (value != Model.DescriptionDocumentLink)
            {
               Model.DescriptionDocumentLink = value;
               OnPropertyChanged("DescriptionDocumentLink");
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

      public int? ProductTypeID
      {
         get { return Model.ProductTypeID; }
         set
         {
            // For int? the comparison is lifted: null against null counts as equal and raises
            // nothing, while null against 3 counts as a change.
            if (value != Model.ProductTypeID)
            {
               Model.ProductTypeID = value;
               OnPropertyChanged("ProductTypeID");
            }
         }
      }

      public int? ProductCategoryID
      {
         get { return Model.ProductCategoryID; }
         set
         {
            if (value != Model.ProductCategoryID)
            {
               Model.ProductCategoryID = value;
               OnPropertyChanged("ProductCategoryID");
            }
         }
      }

      public int? VATCategoryID
      {
         get { return Model.VATCategoryID; }
         set
         {
            if (value != Model.VATCategoryID)
            {
               Model.VATCategoryID = value;
               OnPropertyChanged("VATCategoryID");
            }
         }
      }

      public int? ProductUnitID
      {
         get { return Model.ProductUnitID; }
         set
         {
            if (value != Model.ProductUnitID)
            {
               Model.ProductUnitID = value;
               OnPropertyChanged("ProductUnitID");
            }
         }

      }

      public string StatusName
      {
         // Read-only and read through Model.CurrentStatus; the view only hears about a new value
         // when RefreshView raises "StatusName".
         get { return Model.CurrentStatus.StatusNameCur; }
      }

      public bool ModelIsModified
      {
         // No change notification is raised for this property, so a binding to it shows the value
         // from when it was last read.
         get { return Model.Modified; }
      }

      public bool IsReadOnly
      {
         get
         {
            ControlRight _SCProductSaveBtn;
            // Read-only unless the rights hold an active "SCProductSaveBtn": an inactive entry
            // gives true, and a missing entry also gives true.
            if (ControlRights.TryGetValue("SCProductSaveBtn", out _SCProductSaveBtn))
               return !_SCProductSaveBtn.IsActive;
            return true;
         }
      }

      public bool IsEditable
      {
         get { return !IsReadOnly; }
      }

      // Object Lists
      public List<BusinessEntities.ProductType> ProductTypes { get; set; }
      /// <summary>
      /// Lookup lists for the view's selectors, filled once in the constructor; setting them raises
      /// no notification.
      /// </summary>
      public List<BusinessEntities.ProductCategory> ProductCategorys { get; set; }
      public List<BusinessEntities.VATCategory> VATCategories { get; set; }
      public List<BusinessEntities.ProductUnit> ProductUnits { get; set; }

      #region SCProduct View , Model 

      private ISCProductsDetailsView _view;

      public ISCProductsDetailsView View
      {
          get { return _view; }
          set { _view = value; }
      }

      private SCProduct _model;

      public SCProduct Model
      {
          get { return _model; }
          set { _model = value; }
      }

      /// <summary>
      /// The same object backs MessageStack, so Save can use MessageStack.Clear and myMessageStack
      /// interchangeably.
      /// </summary>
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

      #endregion

      public DelegateCommand<object> SCProductSaveCommand { get; set; }
      public DelegateCommand<object> SCProductCloseCommand { get; set; }
      public DelegateCommand<object> FiTransactionPrintCommand { get; set; }
      public DelegateCommand<object> InfoCommand { get; set; }
      public DelegateCommand<object> HistoryCommand { get; set; }

      public SCProductsDetailsPresentationModel(ISCProductsDetailsView view, SCProduct model, ISCProductService service)
      {
         try
         {
            // Store the parameters
            View = view;
            Model = model;
            Service = service;

            ProductTypes = BusinessEntities.ProductType.GetList;
            ProductCategorys = BusinessEntities.ProductCategory.GetList;
            this.VATCategories = BusinessEntities.VATCategory.GetList;
            ProductUnits = BusinessEntities.ProductUnit.GetList;

            // Rights are looked up by the module name from settings together with the view name
            // "SCProductsDetailsView".
            ControlRights = Model.GetControls(Properties.Settings.Default.ModuleName, "SCProductsDetailsView");
            
            // Swaps the field initializer's stack for a new one and raises "MessageStack" so the
            // view binds to the current object.
            MessageStack = new P2MessageStack();
            // Initialize the view
            View.Model = this;

            // Create the commands
            SCProductSaveCommand = new DelegateCommand<object>(OnSCProductSaveExecute, OnSCProductSaveCanExecute);
            SCProductCloseCommand = new DelegateCommand<object>(OnSCProductCloseExecute, OnSCProductCloseCanExecute);
            InfoCommand = new DelegateCommand<object>(OnInfoExecute, OnInfoCanExecute);
            HistoryCommand = new DelegateCommand<object>(OnHistoryExecute, OnHistoryCanExecute);

            // Raises change notifications for the bound properties and makes the save and close
            // buttons query CanExecute again.
            RefreshView();
         }
         catch (Exception ex)
         {
            // Failures are logged as "type.method", which for a constructor reads
            // "SCProductsDetailsPresentationModel..ctor"; nothing is rethrown, so the caller still
            // gets the object with whatever was assigned before the failure.
            P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
         }
      }

      private void OnSCProductSaveExecute(object sourceAccount)
      {
         // Runs before Save so that whatever the view commits from its focused control is in Model
         // when it is saved.
         View.UpdateFocusedControl();

         Save();
         
         // Refreshes after the save so that values the save changed in Model reach the view, and
         // the command states follow the reloaded rights.
         RefreshView();
      }

      /// <summary>
      /// The save right decides this: an active entry enables the command, while an inactive or
      /// missing entry disables it.
      /// </summary>
      private bool OnSCProductSaveCanExecute(object sourceAccount)
      {
         ControlRight _SCProductSaveBtn;
         if (ControlRights.TryGetValue("SCProductSaveBtn", out _SCProductSaveBtn))
            return _SCProductSaveBtn.IsActive;
         return false;
      }

      private void OnSCProductCloseExecute(object sourceAccount)
      {
         View.UpdateFocusedControl();
         // The view closes only on a successful Save; otherwise it stays open, holding any
         // messages InsertAndUpdate added to MessageStack.
         if (Save())
         {
            View.Close();
         }
      }

        /// <summary>
        /// Uses the same "SCProductSaveBtn" right as saving, because closing also saves.
        /// </summary>
        private bool OnSCProductCloseCanExecute(object sourceAccount)
      {
         ControlRight _SCProductSaveBtn;
         if (ControlRights.TryGetValue("SCProductSaveBtn", out _SCProductSaveBtn))
            return _SCProductSaveBtn.IsActive;
         return false;
      }

        private void OnInfoExecute(object sourceItem)
        {
            // Info and History have no preconditions; their CanExecute handlers always return
            // true.
            Model.GetObjectInfo();
        }

        private bool OnHistoryCanExecute(object sourceItem)
        {
            return true;
        }

        private void OnHistoryExecute(object sourceItem)
        {
            // The history lookup receives "SCProduct" as both its first and second argument,
            // together with the product's ID.
            Model.GetObjectHistory("SCProduct", "SCProduct", Model.ProductID);
        }

        private bool OnInfoCanExecute(object sourceItem)
        {
            return true;
        }

      public void RefreshView()
      {
         try
         {
            // Rights are loaded again here, so a change made after construction takes effect at
            // the next refresh.
            ControlRights = Model.GetControls(Properties.Settings.Default.ModuleName, "SCProductsDetailsView");

            OnPropertyChanged("SCProductID");
            OnPropertyChanged("ProductCode");
            OnPropertyChanged("FiAccountNo");
            OnPropertyChanged("ProductNameEn");
            OnPropertyChanged("ProductNameDe");
            OnPropertyChanged("ProductNameAr");
            OnPropertyChanged("Description");
            OnPropertyChanged("PurchaseUnitEAN");
            OnPropertyChanged("SellingUnitEAN");

            OnPropertyChanged("Street");
            OnPropertyChanged("ZIPCode");
            OnPropertyChanged("EMail");
            OnPropertyChanged("Note");
            OnPropertyChanged("PhoneOffice");
            OnPropertyChanged("PhoneMobile");
            OnPropertyChanged("PhoneHome");
            OnPropertyChanged("Position");
            OnPropertyChanged("JobTitle");
            OnPropertyChanged("City");
            OnPropertyChanged("DateOfBirth");

            OnPropertyChanged("MessageStack");
            OnPropertyChanged("StatusName");

            // Without these calls, buttons bound to the commands would keep the enabled state they
            // computed before the rights were reloaded.
            SCProductCloseCommand.RaiseCanExecuteChanged();
            SCProductSaveCommand.RaiseCanExecuteChanged();

         }
         catch (Exception ex)
         {

            P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
         }
      }
      // Actions

        #region Save , Print , Post , Cancle

      public bool Save()
      {
         bool _insert = (SCProductID <= 0);

         // Clearing first means the check below judges only messages from this save.
         MessageStack.Clear();
         Model.InsertAndUpdate(myMessageStack, true);
         // The save counts as failed on a red message (SCProduct reports its errors as red), or
         // when the model is still flagged modified after the call.
         if (myMessageStack.StatusMessage.MessageStatus >= P2ValidationStatus.Red || Model.Modified)
         {
            return false;
         }

         return true;
      }

        #endregion

      public System.Collections.ObjectModel.ObservableCollection<SCProduct> GetSCProducts()
      {
         // Returns every product from the service sorted by ProductNameEn; OrderBy is stable and
         // places null names first under the default string comparer.
         System.Collections.ObjectModel.ObservableCollection<SCProduct> _SCProducts = Service.RetrieveSCProducts();
         var Sales = _SCProducts.OrderBy(p => p.ProductNameEn);
         // Copies the sorted sequence into a new collection, so the caller does not get the
         // collection the service returned.
         System.Collections.ObjectModel.ObservableCollection<SCProduct> SCProductsOutPut = new System.Collections.ObjectModel.ObservableCollection<SCProduct>();
         foreach (SCProduct _SCProduct in Sales)
         {
            SCProductsOutPut.Add(_SCProduct);
         }
         return SCProductsOutPut;
      }

      #region INotifiyPropertyChanged Members

      public event PropertyChangedEventHandler PropertyChanged;

      void OnPropertyChanged(string propertyName)
      {
         // We need to check if anybody is connected to the event because of performance
         if (PropertyChanged != null)
         {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
         }
      }

      #endregion

      #region IDisposable Members

      public void Dispose()
      {
         // Clears the view's back reference before dropping the fields; after Dispose, any
         // property that reads Model throws NullReferenceException.
         if (View != null)
            View.Model = null;
         View = null;
         Model = null;
         Service = null;
      }
      #endregion

      #region IDataErrorInfo Members

      public string Error
      {
         // Null tells WPF there is no object-level error; only the per-property checks below
         // report errors.
         get { return null; }
      }

      public string this[string columnName]
      {
         get
         {
            string _output = null;
            // Validates one property by name; every message whose status is not "green" is joined
            // by newlines, so two red messages "A" and "B" give "A\nB".
            P2MessageStack _validationMessage = Model.Validator.ValidateProperty(Model, columnName);
            if (_validationMessage != null && _validationMessage.Count > 0)
            {
               foreach (P2TransactionMessage _message in _validationMessage)
               {
                  // The comparison is ordinal and case-sensitive, so a status of "Green" counts as
                  // an error.
                  if (_message.TransactionStatus != "green")
                  {
                     if (_output == null)
                        _output = _message.MessageText;
                     else
                        _output = _output + "\n" + _message.MessageText;
                  }
               }
            }
            // Null, returned when there are no non-green messages, tells the binding the field is
            // valid.
            return _output;
         }
      }
      #endregion
   }
}
