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
    /// A mandatory or unique rule for one field of an entity (XConfigValidationMandatoryFields).
    /// </summary>
    public class XConfigValidationMandatoryFields : BizObject, INotifyPropertyChanged
    {
        public XConfigValidationMandatoryFields()
        {
            Modified = false;
        }

        public XConfigValidationMandatoryFields(DATA.XConfigValidationMandatoryFields source)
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

        private string _entityTableName;
        public string EntityTableName
        {
            get { return _entityTableName; }
            set
            {
                if (value != _entityTableName)
                {
                    _entityTableName = value;
                    Modified = true;
                }
            }
        }

        private bool? _isMandatory;
        public bool? IsMandatory
        {
            get { return _isMandatory; }
            set
            {
                if (value != _isMandatory)
                {
                    _isMandatory = value;
                    Modified = true;
                }
            }
        }

        private bool? _isUnique;
        public bool? IsUnique
        {
            get { return _isUnique; }
            set
            {
                if (value != _isUnique)
                {
                    _isUnique = value;
                    Modified = true;
                }
            }
        }

        private bool? _isUniqueInCombination;
        public bool? IsUniqueInCombination
        {
            get { return _isUniqueInCombination; }
            set
            {
                if (value != _isUniqueInCombination)
                {
                    _isUniqueInCombination = value;
                    Modified = true;
                }
            }
        }

        public void Load(DATA.XConfigValidationMandatoryFields source)
        {
            try
            {
                ValidationId = source.ValidationID;
                ModuleName = source.ModuleName;
                FieldEntityName = source.EntityName;
                FieldName = source.FieldName;
                ValidationType = source.ValidationType;
                EntityTableName = source.EntityTableName;
                IsMandatory = source.IsMandatory;
                IsUnique = source.IsUnique;
                IsUniqueInCombination = source.IsUniqueInCombination;
                CreatedBy = source.CreatedBy;
                CreatedOn = source.CreatedOn;
                EditedBy = source.EditedBy;
                EditedOn = source.EditedOn;
                Timestamp = source.TStamp;
                Modified = false;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Adds a new rule (ValidationId 0) or updates the stored one; the caller saves the context.
        /// </summary>
        public P2MessageStack InsertAndUpdate(ModuleManagerDataContext db)
        {
            P2MessageStack msgs = new P2MessageStack();
            try
            {
                DATA.XConfigValidationMandatoryFields row;
                if (ValidationId == 0)
                {
                    row = new DATA.XConfigValidationMandatoryFields { CreatedBy = User.Current.UserID, CreatedOn = DateTime.Now };
                    db.AddToXConfigValidationMandatoryFields(row);
                }
                else
                {
                    row = db.XConfigValidationMandatoryFields.Where(r => r.ValidationID == ValidationId).First();
                    if (row.TStamp != Timestamp)
                    {
                        msgs.Add(new P2TransactionMessage("red", P2Translator.GetResource("TMsg_ModuleNotUpdated")));
                        return msgs;
                    }
                }
                row.ModuleName = ModuleName;
                row.EntityName = FieldEntityName;
                row.FieldName = FieldName;
                row.ValidationType = ValidationType;
                row.EntityTableName = EntityTableName;
                row.IsMandatory = IsMandatory;
                row.IsUnique = IsUnique;
                row.IsUniqueInCombination = IsUniqueInCombination;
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
            OnPropertyChanged("ValidationType");
            OnPropertyChanged("IsMandatory");
            OnPropertyChanged("IsUnique");
            OnPropertyChanged("IsUniqueInCombination");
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
