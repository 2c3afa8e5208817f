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
    /// A field whose changes the change log tracks (XConfigLogFields).
    /// </summary>
    public class XConfigLogFields : BizObject, INotifyPropertyChanged
    {
        // The stored key, so a renamed field replaces its row.
        private DATA.XConfigLogFields _stored;

        public XConfigLogFields()
        {
            Modified = false;
        }

        public XConfigLogFields(DATA.XConfigLogFields source)
        {
            Load(source);
        }

        /// <summary>
        /// The row's place in the module's list of tracked fields.
        /// </summary>
        public int TrackingId { get; set; }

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

        public void Load(DATA.XConfigLogFields source)
        {
            try
            {
                ModuleName = source.ModuleName;
                FieldEntityName = source.EntityName;
                FieldName = source.FieldName;
                _stored = new DATA.XConfigLogFields { ModuleName = source.ModuleName, EntityName = source.EntityName, FieldName = source.FieldName };
                Modified = false;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// The module's tracked fields, numbered in list order.
        /// </summary>
        public static ObservableCollection<XConfigLogFields> GetForModule(Module xMod)
        {
            ObservableCollection<XConfigLogFields> list = new ObservableCollection<XConfigLogFields>();
            try
            {
                string connString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
                using (ModuleManagerDataContext db = new ModuleManagerDataContext(connString))
                {
                    foreach (DATA.XConfigLogFields row in db.XConfigLogFields.Where(r => r.ModuleName == xMod.ModuleName))
                        list.Add(new XConfigLogFields(row) { ParentModule = xMod, TrackingId = list.Count + 1 });
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "XConfigLogFields", MethodBase.GetCurrentMethod().Name));
            }
            return list;
        }

        /// <summary>
        /// The three names are the row's key: a changed entry replaces the stored row.
        /// </summary>
        public P2MessageStack InsertAndUpdate(ModuleManagerDataContext db)
        {
            P2MessageStack msgs = new P2MessageStack();
            try
            {
                if (_stored != null && _stored.ModuleName == ModuleName && _stored.EntityName == FieldEntityName && _stored.FieldName == FieldName)
                    return msgs;
                if (_stored != null)
                {
                    DATA.XConfigLogFields old = db.XConfigLogFields.FirstOrDefault(r => r.ModuleName == _stored.ModuleName
                        && r.EntityName == _stored.EntityName && r.FieldName == _stored.FieldName);
                    if (old != null)
                        db.DeleteObject(old);
                }
                db.AddToXConfigLogFields(new DATA.XConfigLogFields { ModuleName = ModuleName, EntityName = FieldEntityName, FieldName = FieldName });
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
            OnPropertyChanged("TrackingId");
            OnPropertyChanged("ModuleName");
            OnPropertyChanged("FieldEntityName");
            OnPropertyChanged("FieldName");
        }
        #endregion

        public override P2Validator Validator
        {
            get
            {
                if (_validator == null)
                    _validator = new P2Validator(Settings.Default.ModuleName, EntityName, "FieldName", this);
                return _validator;
            }
        }
    }
}
