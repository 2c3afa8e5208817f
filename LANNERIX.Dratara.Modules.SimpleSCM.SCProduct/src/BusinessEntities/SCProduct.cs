/*
 * Holds one product record in memory and moves it between the entity data model and bound views.
 * The DAL constructor and Load copy a DAL.SCProduct row into private fields through the property
 * setters, then clear Modified so a freshly loaded object counts as unchanged. FillMyObject
 * fetches that row by _productID. InsertAndUpdate validates, then inside a TransactionScope
 * inserts when ProductID is negative or updates under a timestamp check, and reloads through
 * FillMyObject. Public setters set Modified, the PropertyChanged event and OnAllPropertiesChanged
 * let bound views refresh, and GetSCProductByProductCode looks a product up by its code.
 */
namespace LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.BusinessEntities
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading;
    using LANNERIX.Dratara.Framework.Helper;
    using LANNERIX.Dratara.Framework.Helper.Configuration;
    using LANNERIX.Dratara.Framework.Helper.Workflows;
    using LANNERIX.Dratara.Framework.Security;
    using LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.DAL;
    using LANNERIX.Dratara.Modules.SimpleSCM.SCProduct.Properties;
    using System.Transactions;

    public class SCProduct : LANNERIX.Dratara.Framework.BOLBase.BizObject, INotifyPropertyChanged
    {
        #region Private Members

        /// <summary>
        /// Backing delegate for PropertyChanged; the event accessors swap it atomically, and
        /// OnPropertyChanged reads it once before invoking it.
        /// </summary>
        private PropertyChangedEventHandler PropertyChangedHandler;

        #region Class Attributes
        /// <summary>
        /// -1 marks an object not yet stored: InsertAndUpdate inserts a new row while ProductID is
        /// negative, and FillMyObject skips the database for it.
        /// </summary>
        private int _productID = -1;
        private string _fiAccountNo = String.Empty;
        private string _productCode = String.Empty;
        private string _productNameEn = String.Empty;
        private string _productNameDe = String.Empty;
        private string _productNameAr = String.Empty;
        private string _description = String.Empty;
        private string _purchaseUnitEAN = String.Empty;
        private string _sellingUnitEAN = String.Empty;
        /// <summary>
        /// Starts at 0 rather than null, the same value Load(null) resets it to.
        /// </summary>
        private decimal? _PurchasePrice = 0;
        private string _descriptionDocumentLink = String.Empty;

        private string _note = String.Empty;
        /// <summary>
        /// The foreign-key IDs start null; while null, their lookup properties pass -1 to GetItem.
        /// </summary>
        private int? _productTypeID = null;
        private int? _productCategoryID = null;
        private int? _currencyID = null;
        private int? _vatCategoryID = null;
        private int? _productUnitID = null;
        #endregion  Class Attributes

        #endregion  Private Members

        #region  Constructors

        /// <summary>
        /// Builds an empty, unsaved product (ProductID -1) marked as unchanged.
        /// </summary>
        public SCProduct()
        {
            Modified = false;
        }

        /// <summary>
        /// Loads the stored row for keyProductID. A negative key resets to defaults instead, via
        /// FillMyObject and Load(int). Modified is cleared afterwards because loading goes through
        /// setters that set it.
        /// </summary>
        public SCProduct(int keyProductID)
        {
            this._productID = keyProductID;
            FillMyObject();
            Modified = false;
        }

        /// <summary>
        /// Wraps a row that was already fetched; Load clears Modified itself.
        /// </summary>
        public SCProduct(DAL.SCProduct product)
        {
            this.Load(product);
        }

        #endregion  Constructors



        #region  Public Properties

        public int ProductID
        {
            get { return this._productID; }
            // Protected, and unlike the public setters it does not set Modified.
            protected set
            {
                if (this._productID != value)
                {
                    this._productID = value;
                }
            }
        }

        public string FiAccountNo
        {
            get { return this._fiAccountNo; }
            set
            {
                if (this._fiAccountNo != value)
                {
                    this._fiAccountNo = value;
                    Modified = true;
                }
            }
        }

        public string ProductCode
        {
            get { return this._productCode; }
            set
            {
                if (this._productCode != value)
                {
                    this._productCode = value;
                    Modified = true;
                }
            }
        }

        public string ProductNameEn
        {
            get { return this._productNameEn; }
            set
            {
                if (this._productNameEn != value)
                {
                    this._productNameEn = value;
                    Modified = true;
                }
            }
        }

        public string ProductNameDe
        {
            get { return this._productNameDe; }
            set
            {
                if (this._productNameDe != value)
                {
                    this._productNameDe = value;
                    Modified = true;
                }
            }
        }

        public string ProductNameAr
        {
            get { return this._productNameAr; }
            set
            {
                if (this._productNameAr != value)
                {
                    this._productNameAr = value;
                    Modified = true;
                }
            }
        }

        public string Description
        {
            get { return this._description; }
            set
            {
                if (this._description != value)
                {
                    this._description = value;
                    Modified = true;
                }
            }
        }

        public string PurchaseUnitEAN
        {
            get { return this._purchaseUnitEAN; }
            set
            {
                if (this._purchaseUnitEAN != value)
                {
                    this._purchaseUnitEAN = value;
                    Modified = true;
                }
            }
        }

        public string SellingUnitEAN
        {
            get { return this._sellingUnitEAN; }
            set
            {
                if (this._sellingUnitEAN != value)
                {
                    this._sellingUnitEAN = value;
                    Modified = true;
                }
            }
        }

        public decimal? PurchasePrice {
            get { return this._PurchasePrice; }
            set
            {
                if (this._PurchasePrice != value)
                {
                    this._PurchasePrice = value;
                    Modified = true;
                }
            }
        }
        public string DescriptionDocumentLink
        {
            get { return this._descriptionDocumentLink; }
            set
            {
                if (this._descriptionDocumentLink != value)
                {
                    this._descriptionDocumentLink = value;
                    Modified = true;
                }
            }
        }

        public string Note
        {
            get { return this._note; }
            set
            {
                if (this._note != value)
                {
                    this._note = value;
                    Modified = true;
                }
            }
        }

        public int? ProductTypeID
        {
            get { return this._productTypeID; }
            set
            {
                if (value != this._productTypeID)
                    this._productTypeID = value; 
                Modified = true;
            }
        }

        /// <summary>
        /// Resolves the lookup on each read, passing -1 when ProductTypeID is null.
        /// ProductCategory, Currency, VATCategory and ProductUnit below follow the same pattern.
        /// </summary>
        public ProductType ProductType
        {
            get { return ProductType.GetItem(ProductTypeID ?? -1); }
        }

        public int? ProductCategoryID
        {
            get { return this._productCategoryID; }
            set
            {
                if (value != this._productCategoryID)
                    this._productCategoryID = value; 
                Modified = true;
            }
        }

        public ProductCategory ProductCategory
        {
            get { return ProductCategory.GetItem(ProductCategoryID ?? -1); }
        }

        public int? CurrencyID
        {
            get { return this._currencyID; }
            set
            {
                if (value != this._currencyID)
                    this._currencyID = value; 
                Modified = true;
            }
        }

        public Currency Currency
        {
            get { return Currency.GetItem(CurrencyID ?? -1); }
        }

        public int? VATCategoryID
        {
            get { return this._vatCategoryID; }
            set
            {
                if (value != this._vatCategoryID)
                    this._vatCategoryID = value; 
                Modified = true;
            }
        }

        public VATCategory VATCategory
        {
            get { return VATCategory.GetItem(VATCategoryID ?? -1); }
        }

        public int? ProductUnitID
        {
            get { return this._productUnitID; }
            set
            {
                if (value != this._productUnitID)
                    this._productUnitID = value; 
                Modified = true;
            }
        }

        public ProductUnit ProductUnit
        {
            get { return ProductUnit.GetItem(ProductUnitID ?? -1); }
        }

        /// <summary>
        /// Reads and writes the name field for the current UI language code from
        /// P2Translator.CultureLanguageFU. Any code other than En, De or Ar, for example "Fr",
        /// falls back to ProductNameEn. Writing goes through the matching setter, so it also sets
        /// Modified.
        /// </summary>
        public string ProductNameCur
        {
            get
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En":
                        return this.ProductNameEn;
                    case "De":
                        return this.ProductNameDe;
                    case "Ar":
                        return this.ProductNameAr;
                    default:
                        return this.ProductNameEn;
                }
             }
            set
            {
                switch (P2Translator.CultureLanguageFU)
                {
                    case "En":
                        this.ProductNameEn = value;
                        break;
                    case "De":
                        this.ProductNameDe = value;
                        break;
                    case "Ar":
                        this.ProductNameAr = value;
                        break;
                    default:
                        this.ProductNameEn = value;
                        break;
                }
            }
        }

        #endregion  Public Properties

        #region Public Methods

        /// <summary>
        /// Negative keys skip the database and reset every field via Load(null). Non-negative keys
        /// fetch through FillMyObject, which reads the ProductID just assigned. Because
        /// FillMyObject calls back here for negative IDs, this branch is what keeps the two methods
        /// from calling each other endlessly.
        /// </summary>
        public void Load(int keyProductID)
        {
            ProductID = keyProductID;
            if (keyProductID >= 0)
            {
                this.FillMyObject();
            }
            else
            {
                this.Load((DAL.SCProduct) null);
            }
            Modified = false;
        }

        /// <summary>
        /// Copies a fetched row field by field. A null row resets to the same defaults the field
        /// initialisers use, with ProductID set to -1 and StatusID set to the workflow's initial
        /// status for EntityName.
        /// </summary>
        public void Load(DAL.SCProduct product)
        {
            if (product != null)
            {
                this.ProductID = product.ProductID;
                this.ProductCode = product.ProductCode;
                this.FiAccountNo = product.FiAccountNo;
                this.ProductNameEn = product.ProductNameEn;
                this.ProductNameDe = product.ProductNameDe;
                this.ProductNameAr = product.ProductNameAr;
                this.Description = product.Description;
                this.PurchaseUnitEAN = product.PurchaseUnitEAN;
                this.SellingUnitEAN = product.SellingUnitEAN;
                this.PurchasePrice = product.PurchasePrice;
                this.DescriptionDocumentLink = product.DescriptionDocumentLink;
                // The DAL names the currency and unit columns PurchaseCurrencyID and
                // PurchaseUnitID; InsertAndUpdate maps them back the same way.
                this.CurrencyID = product.PurchaseCurrencyID;
                this.ProductUnitID = product.PurchaseUnitID;
                this.Note = product.Note; 
                this.ProductTypeID = product.ProductTypeID;
                this.ProductCategoryID = product.ProductCategoryID;
                this.VATCategoryID = product.VATCategoryID;
                // A row without a status gets the workflow's initial status for this entity.
                this.StatusID = product.StatusID ?? Framework.Helper.Workflows.WorkflowStatus.GetInitialStatus(EntityName).StatusID;
                this.CreatedBy = product.CreatedBy;
                this.CreatedOn = product.CreatedOn;
                this.EditedBy = product.EditedBy;
                this.EditedOn = product.EditedOn;
                // TStamp is kept for the concurrency check in InsertAndUpdate.
                this.Timestamp = product.TStamp;
            }
            else
            {
                this.ProductID = -1;
                this.ProductCode = string.Empty;
                this.FiAccountNo = string.Empty;
                this.ProductNameEn = string.Empty;
                this.ProductNameDe = string.Empty;
                this.ProductNameAr = string.Empty;
                this.Description = string.Empty;
                this.PurchaseUnitEAN = string.Empty;
                this.SellingUnitEAN = string.Empty;
                this.PurchasePrice = 0;
                this.DescriptionDocumentLink = string.Empty;
                this.Note = string.Empty;
                this.ProductTypeID = null;
                this.ProductCategoryID = null;
                this.CurrencyID = null;
                this.VATCategoryID = null;
                this.ProductUnitID = null;
                this.CreatedBy = ("");
                this.EditedBy = ("");
                var state = WorkflowStatus.GetInitialStatus(EntityName);
                this.StatusID = state.StatusID;
            }
            // The setters above set Modified, so it is cleared last to mark the loaded state as
            // unchanged.
            Modified = false;
        }
  
        /// <summary>
        /// Reloads the object from the database by _productID and reports the outcome as a
        /// P2TransactionMessage, also adding it to MessageStack. A negative ID returns an empty
        /// message and leaves MessageStack untouched.
        /// </summary>
        internal P2TransactionMessage FillMyObject()
        {
            var transMessage = new P2TransactionMessage();
            if (_productID < 0)
            {
                this.Load(_productID);
                return transMessage;
            }
            try
            {
                // The connection string comes from the "Business" entry combined with the
                // EntityResources metadata setting.
                var entityConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
                using (var db = new SCProductDataContext(entityConnectionString))
                {
                    var query = from empl in db.SCProduct
                                where (empl.ProductID == _productID) 
                                select empl;
                    // Each matching row is loaded in turn, so with several matches the last one
                    // wins. With no match, the object keeps its current values and the message
                    // still reports success.
                    foreach (var product in query)
                    {
                        this.Load(product);
                    }
                }
                // TransactionStatus is the plain string "green", and MessageText is a resource key
                // rather than translated text.
                transMessage.TransactionStatus = "green";
                transMessage.MessageText = "TMsg_FillMyObjectSuceeded";
            }
            catch (Exception ex)
            {
                // Failures are logged and reported as red rather than thrown; the object keeps
                // whatever it held before.
                transMessage.TransactionStatus = "red";
                transMessage.MessageText = "Error_Error";
                transMessage.MessageFreeText = ex.Message;
                P2ExceptionHandler.LogException(ex, this);
            }
            MessageStack.Add(transMessage);
            return transMessage;
        }

        /// <summary>
        /// Validates, then saves this product and returns the same stack with the result messages.
        /// Saving goes ahead only for a Green or Ok status, or for Yellow when the user confirms in
        /// the yellow-error dialog. Otherwise the stack comes back holding the validation messages.
        /// </summary>
        public P2MessageStack InsertAndUpdate(P2MessageStack MessageStack, bool checkDoublicate)
        {
            // Validation results are appended to the caller's stack, so its StatusMessage reflects
            // them together with anything the stack already held.
            MessageStack.AddRange(Validator.Validate(this));
            try
            {
                if (MessageStack.StatusMessage.MessageStatus == P2ValidationStatus.Green ||
                        MessageStack.StatusMessage.MessageStatus == P2ValidationStatus.Ok ||
                       (MessageStack.StatusMessage.MessageStatus == P2ValidationStatus.Yellow && P2Validator.YellowErrorDialog.AskSave(MessageStack)))
                {
                    // Validation messages are dropped once saving is approved, so afterwards the
                    // stack holds only save results.
                    MessageStack.Clear();
                    var entityConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
                    using (var db = new SCProductDataContext(entityConnectionString))
                    {
                        // The insert or update and SaveChanges run inside one TransactionScope. If
                        // Complete is not reached, because of a red message or an exception,
                        // disposing the scope rolls the transaction back.
                        using (var tran = new TransactionScope()) 
                        {
                            // Replaces the unset status marker -1 before either branch copies
                            // StatusID into the row.
                            if (this.StatusID == -1) this.StatusID = 120901;
                            DAL.SCProduct prod;
                            // A negative ProductID means the product is not yet stored: a new row
                            // is built with creator and editor set to the current user and both
                            // times set to now.
                            if (ProductID < 0)
                            {
                                prod = new DAL.SCProduct
                                {
                                    ProductCode = this.ProductCode,
                                    FiAccountNo = this.FiAccountNo,
                                    ProductNameEn = this.ProductNameEn,
                                    ProductNameDe = this.ProductNameDe,
                                    ProductNameAr = this.ProductNameAr,
                                    Description = this.Description,
                                    PurchaseUnitEAN = this.PurchaseUnitEAN,
                                    SellingUnitEAN = this.SellingUnitEAN,
                                    PurchasePrice = this.PurchasePrice,
                                    PurchaseCurrencyID = this.CurrencyID,
                                    PurchaseUnitID = this.ProductUnitID,
                                    DescriptionDocumentLink = this.DescriptionDocumentLink,
                                    Note = this.Note,
                                    ProductTypeID = this.ProductTypeID,
                                    ProductCategoryID = this.ProductCategoryID,
                                    VATCategoryID = this.VATCategoryID,
                                    StatusID = this.StatusID,
                                    CreatedBy = User.Current.UserID,
                                    EditedBy = User.Current.UserID,
                                    CreatedOn = DateTime.Now,
                                    EditedOn = DateTime.Now
                                };
                                db.AddToSCProduct(prod);
                            }
                            else
                            {
                                // First throws when no row has this ID; the catch below turns that
                                // into a red message.
                                prod = db.SCProduct.First(fy => fy.ProductID == ProductID);
                                // Optimistic concurrency: changes are copied only while the row's
                                // TStamp still equals the one read at load time. Otherwise a red
                                // message is added, which later blocks SaveChanges.
                                if (prod.TStamp == this.Timestamp)
                                {
                                    prod.ProductCode = this.ProductCode;
                                    prod.FiAccountNo = this.FiAccountNo;
                                    prod.ProductNameEn = this.ProductNameEn;
                                    prod.ProductNameDe = this.ProductNameDe;
                                    prod.ProductNameAr = this.ProductNameAr;
                                    prod.Description = this.Description;
                                    prod.PurchaseUnitEAN = this.PurchaseUnitEAN;
                                    prod.SellingUnitEAN = this.SellingUnitEAN;
                                    prod.PurchasePrice = this.PurchasePrice;
                                    prod.PurchaseCurrencyID = this.CurrencyID;
                                    prod.PurchaseUnitID = this.ProductUnitID;
                                    prod.DescriptionDocumentLink = this.DescriptionDocumentLink;
                                    prod.Note = this.Note;
                                    prod.ProductTypeID = this.ProductTypeID;
                                    prod.ProductCategoryID = this.ProductCategoryID;
                                    prod.VATCategoryID = this.VATCategoryID;
                                    prod.StatusID = this.StatusID;
                                    prod.EditedBy = User.Current.UserID;
                                    prod.EditedOn = DateTime.Now;
                                    // Called before SaveChanges, inside the same transaction
                                    // scope.
                                    SaveChangeLog(ProductID);
                                }
                                else
                                {
                                    MessageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("TMsg_AccountNotUpdated")));
                                }
                            }
                            // The stack was cleared after validation, so the only red possible
                            // here is the timestamp conflict. In that case nothing is saved and
                            // the scope rolls back.
                            if (MessageStack.StatusMessage.MessageStatus != P2ValidationStatus.Red) 
                            {
                                db.SaveChanges();
                                tran.Complete();
                                // ProductID is still negative for an insert, and the generated key
                                // is read from prod only after SaveChanges has stored the row.
                                if (ProductID < 0) 
                                {
                                    MessageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_SCProductAdded")));
                                    ProductID = prod.ProductID; 
                                }
                                else
                                    MessageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource("TMsg_SCProductUpdated")));
                            }
                        }
                    }
                    // Reloads from the database so the fields and Timestamp match the stored row.
                    // After a timestamp conflict, this replaces the unsaved edits with the stored
                    // values.
                    FillMyObject();
                    Modified = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including First finding no row, ends here; Modified is then left
                // as it was.
                MessageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("Error_Error")));
                P2ExceptionHandler.LogException(ex, this);
            }
            return MessageStack;
        } 
        #endregion  Public Methods

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Wrapper around the private PropertyChangedHandler delegate.
        /// </summary>
		public event PropertyChangedEventHandler PropertyChanged {
			// Lock-free subscribe: combine with the current delegate and publish it with
			// CompareExchange, retrying if another thread changed the field in between so that no
			// subscription is lost.
			add {
                PropertyChangedEventHandler handler = this.PropertyChangedHandler;
                PropertyChangedEventHandler newHandler;
                do
                {
                    newHandler = handler;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Combine(newHandler, value);
                    handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChangedHandler, handler3, newHandler);
                }
                while (handler != newHandler);
            }
			// Same retry loop as add, using Delegate.Remove.
			remove
            {
                PropertyChangedEventHandler handler = this.PropertyChangedHandler;
                PropertyChangedEventHandler newHandler;
                do
                {
                    newHandler = handler;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Remove(newHandler, value);
                    handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChangedHandler, handler3, newHandler);
                }
                while (handler != newHandler);
            }
        }
        #endregion

        #region OnPropertyChanged members

        /// <summary>
        /// Sets Modified, then raises PropertyChanged on a local copy of the delegate, so a handler
        /// removed on another thread cannot leave a null to call.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            this.Modified = true;
            var handler = this.PropertyChangedHandler;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Fire OnPropertyChanged events. Can be fired in cases of events which only raise binding events and need to re-update the source.
        /// </summary>
        public void OnAllPropertiesChanged()
        {
            // Each call also sets Modified through OnPropertyChanged, so refreshing bindings this
            // way leaves the object marked as changed.
            OnPropertyChanged("ProductID");
            OnPropertyChanged("ProductCode");
            OnPropertyChanged("FiAccountNo");
            OnPropertyChanged("ProductNameEn");
            OnPropertyChanged("ProductNameDe");
            OnPropertyChanged("ProductNameAr");
            OnPropertyChanged("Description");
            OnPropertyChanged("PurchaseUnitEAN");
            OnPropertyChanged("SellingUnitEAN");
            OnPropertyChanged("ProductTypeID");
            OnPropertyChanged("ProductCategoryID");
            OnPropertyChanged("CurrencyID");
            OnPropertyChanged("VATCategoryID");
            OnPropertyChanged("ProductUnitID");
            OnPropertyChanged("Note");
            // Base Class Properties
            OnPropertyChanged("StatusName");
            OnPropertyChanged("StatusID");
        }

        #endregion

        #region Validator


        // overridden from BizObject 
		public override P2Validator Validator
		{
			get 
			{ 
				// Created on first access and cached in _validator, keyed on the ProductID
				// property together with this module's name and the entity name.
				if(_validator==null)
					_validator = new P2Validator(Settings.Default.ModuleName, EntityName, "ProductID", this);
				return _validator;
			}
		}

        #endregion
        #region static methods
        /// <summary>
        /// Returns a new SCProduct for the first row whose ProductCode equals productCode, or null
        /// when no row matches.
        /// </summary>
        public static SCProduct GetSCProductByProductCode(string productCode)
        {
            var entityConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources); 
            using (var db = new SCProductDataContext(entityConnectionString)) 
            {
                var query = from pc in db.SCProduct
                    where pc.ProductCode == productCode
                        select pc;
                // Count() and First() each run their own database query. With several matches,
                // First picks one without any ordering applied.
                if (query != null && query.Count() > 0)
                {
                    var pr = query.First();
                    return new SCProduct(pr);
                }
                return null; 
            }
        }

        #endregion
    }
}
