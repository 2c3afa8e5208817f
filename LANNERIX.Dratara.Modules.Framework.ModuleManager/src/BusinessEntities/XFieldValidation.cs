using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using LANNERIX.Dratara.Framework.BOLBase;
using LANNERIX.Dratara.Framework.Security;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.Framework.ModuleManager.DAL;
using LANNERIX.Dratara.Modules.Framework.ModuleManager.Properties;
using DATA = LANNERIX.Dratara.Modules.Framework.ModuleManager.DAL;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager.BusinessEntities
{
    /// <summary>
    /// A content rule for one field (XConfigValidationFieldContent): pattern, ranges, lengths.
    /// </summary>
    public class XFieldValidation : BizObject, INotifyPropertyChanged
    {
        public XFieldValidation()
        {
            Modified = false;
        }

        public XFieldValidation(DATA.XConfigValidationFieldContent source)
        {
            Load(source);
        }

        private int _validationId;
        public int ValidationId
        {
            get { return _validationId; }
            set
            {
                if (value != _validationId)
                {
                    _validationId = value;
                    Modified = true;
                }
            }
        }

        private string _moduleName;
        public string ModuleName
        {
            get { return _moduleName; }
            set
            {
                if (value != _moduleName)
                {
                    _moduleName = value;
                    Modified = true;
                }
            }
        }

        private string _fieldEntityName;
        public string FieldEntityName
        {
            get { return _fieldEntityName; }
            set
            {
                if (value != _fieldEntityName)
                {
                    _fieldEntityName = value;
                    Modified = true;
                }
            }
        }

        private string _fieldName;
        public string FieldName
        {
            get { return _fieldName; }
            set
            {
                if (value != _fieldName)
                {
                    _fieldName = value;
                    Modified = true;
                }
            }
        }

        private string _controlType;
        public string ControlType
        {
            get { return _controlType; }
            set
            {
                if (value != _controlType)
                {
                    _controlType = value;
                    Modified = true;
                }
            }
        }

        private string _controlContentType;
        public string ControlContentType
        {
            get { return _controlContentType; }
            set
            {
                if (value != _controlContentType)
                {
                    _controlContentType = value;
                    Modified = true;
                }
            }
        }

        private string _regEx;
        public string RegEx
        {
            get { return _regEx; }
            set
            {
                if (value != _regEx)
                {
                    _regEx = value;
                    Modified = true;
                }
            }
        }

        private DateTime? _minDateTime;
        public DateTime? MinDateTime
        {
            get { return _minDateTime; }
            set
            {
                if (value != _minDateTime)
                {
                    _minDateTime = value;
                    Modified = true;
                }
            }
        }

        private DateTime? _maxDateTime;
        public DateTime? MaxDateTime
        {
            get { return _maxDateTime; }
            set
            {
                if (value != _maxDateTime)
                {
                    _maxDateTime = value;
                    Modified = true;
                }
            }
        }

        private int? _minInt;
        public int? MinInt
        {
            get { return _minInt; }
            set
            {
                if (value != _minInt)
                {
                    _minInt = value;
                    Modified = true;
                }
            }
        }

        private int? _maxInt;
        public int? MaxInt
        {
            get { return _maxInt; }
            set
            {
                if (value != _maxInt)
                {
                    _maxInt = value;
                    Modified = true;
                }
            }
        }

        private int? _minText;
        public int? MinText
        {
            get { return _minText; }
            set
            {
                if (value != _minText)
                {
                    _minText = value;
                    Modified = true;
                }
            }
        }

        private int? _maxText;
        public int? MaxText
        {
            get { return _maxText; }
            set
            {
                if (value != _maxText)
                {
                    _maxText = value;
                    Modified = true;
                }
            }
        }

        private string _validationType;
        public string ValidationType
        {
            get { return _validationType; }
            set
            {
                if (value != _validationType)
                {
                    _validationType = value;
                    Modified = true;
                }
            }
        }

        public void Load(DATA.XConfigValidationFieldContent source)
        {
            try
            {
                ValidationId = source.ValidationID;
                ModuleName = source.ModuleName;
                FieldEntityName = source.EntityName;
                FieldName = source.FieldName;
                ControlType = source.ControlType;
                ControlContentType = source.ControlContentType;
                RegEx = source.RegEx;
                MinDateTime = source.MinDateTime;
                MaxDateTime = source.MaxDateTime;
                MinInt = source.MinInt;
                MaxInt = source.MaxInt;
                MinText = source.MinText;
                MaxText = source.MaxText;
                ValidationType = source.ValidationType;
                CreatedBy = source.CreatedBy;
                CreatedOn = source.CreatedOn;
                EditedBy = source.EditedBy;
                EditedOn = source.EditedOn;
                Modified = false;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// The module's field content rules.
        /// </summary>
        public static ObservableCollection<XFieldValidation> GetForModule(Module xMod)
        {
            ObservableCollection<XFieldValidation> list = new ObservableCollection<XFieldValidation>();
            try
            {
                string connString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
                using (ModuleManagerDataContext db = new ModuleManagerDataContext(connString))
                {
                    foreach (DATA.XConfigValidationFieldContent row in db.XConfigValidationFieldContent.Where(r => r.ModuleName == xMod.ModuleName))
                        list.Add(new XFieldValidation(row) { ParentModule = xMod });
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "XFieldValidation", MethodBase.GetCurrentMethod().Name));
            }
            return list;
        }

        /// <summary>
        /// Adds a new rule (ValidationId 0) or updates the stored one; the caller saves the context.
        /// </summary>
        public P2MessageStack InsertAndUpdate(ModuleManagerDataContext db)
        {
            P2MessageStack msgs = new P2MessageStack();
            try
            {
                DATA.XConfigValidationFieldContent row;
                if (ValidationId == 0)
                {
                    row = new DATA.XConfigValidationFieldContent { CreatedBy = User.Current.UserID, CreatedOn = DateTime.Now };
                    db.AddToXConfigValidationFieldContent(row);
                }
                else
                    row = db.XConfigValidationFieldContent.Where(r => r.ValidationID == ValidationId).First();
                row.ModuleName = ModuleName;
                row.EntityName = FieldEntityName;
                row.FieldName = FieldName;
                row.ControlType = ControlType;
                row.ControlContentType = ControlContentType;
                row.RegEx = RegEx;
                row.MinDateTime = MinDateTime;
                row.MaxDateTime = MaxDateTime;
                row.MinInt = MinInt;
                row.MaxInt = MaxInt;
                row.MinText = MinText;
                row.MaxText = MaxText;
                row.ValidationType = ValidationType;
                row.EditedBy = User.Current.UserID;
                row.EditedOn = DateTime.Now;
            }
            catch (Exception ex)
            {
                msgs.Add(new P2TransactionMessage("red", P2Translator.GetResource("Error_Error")));
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
            return msgs;
        }

        public Module ParentModule { get; set; }

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public void OnAllPropertiesChanged()
        {
            OnPropertyChanged("ValidationId");
            OnPropertyChanged("ModuleName");
            OnPropertyChanged("FieldEntityName");
            OnPropertyChanged("FieldName");
            OnPropertyChanged("ControlType");
            OnPropertyChanged("ControlContentType");
            OnPropertyChanged("RegEx");
            OnPropertyChanged("MinDateTime");
            OnPropertyChanged("MaxDateTime");
            OnPropertyChanged("MinInt");
            OnPropertyChanged("MaxInt");
            OnPropertyChanged("MinText");
            OnPropertyChanged("MaxText");
            OnPropertyChanged("ValidationType");
        }
        #endregion

        public override P2Validator Validator
        {
            get
            {
                if (_validator == null)
                    _validator = new P2Validator(Settings.Default.ModuleName, EntityName, "ValidationId", this);
                return _validator;
            }
        }
    }
}
