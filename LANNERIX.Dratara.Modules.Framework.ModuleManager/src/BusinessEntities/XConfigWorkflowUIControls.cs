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
    /// Whether a control of a dialog is active in one workflow status (XConfigWorkflowUIControls).
    /// </summary>
    public class XConfigWorkflowUIControls : BizObject, INotifyPropertyChanged
    {
        public XConfigWorkflowUIControls()
        {
            Modified = false;
        }

        public XConfigWorkflowUIControls(DATA.XConfigWorkflowUIControls source)
        {
            Load(source);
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

        private string _dialogName;
        public string DialogName
        {
            get { return _dialogName; }
            set
            {
                if (value != _dialogName)
                {
                    _dialogName = value;
                    Modified = true;
                }
            }
        }

        private string _controlName;
        public string ControlName
        {
            get { return _controlName; }
            set
            {
                if (value != _controlName)
                {
                    _controlName = value;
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

        private bool? _isActive;
        public bool? IsActive
        {
            get { return _isActive; }
            set
            {
                if (value != _isActive)
                {
                    _isActive = value;
                    Modified = true;
                }
            }
        }

        public void Load(DATA.XConfigWorkflowUIControls source)
        {
            try
            {
                StatusID = source.StatusID;
                ModuleName = source.ModuleName;
                DialogName = source.DialogName;
                ControlName = source.ControlName;
                ControlType = source.ControlType;
                IsActive = source.IsActive;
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
        /// The rows of one dialog of the module, for all statuses.
        /// </summary>
        public static ObservableCollection<XConfigWorkflowUIControls> GetForDialog(Module xMod, XDialogName dialogName)
        {
            ObservableCollection<XConfigWorkflowUIControls> list = new ObservableCollection<XConfigWorkflowUIControls>();
            try
            {
                string connString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);
                using (ModuleManagerDataContext db = new ModuleManagerDataContext(connString))
                {
                    foreach (DATA.XConfigWorkflowUIControls row in db.XConfigWorkflowUIControls.Where(r => r.ModuleName == xMod.ModuleName && r.DialogName == dialogName.DialogName))
                        list.Add(new XConfigWorkflowUIControls(row) { ParentModule = xMod });
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", "XConfigWorkflowUIControls", MethodBase.GetCurrentMethod().Name));
            }
            return list;
        }

        /// <summary>
        /// Adds the row when no row has the four key values, otherwise updates it; the caller saves.
        /// </summary>
        public P2MessageStack InsertAndUpdate(ModuleManagerDataContext db)
        {
            P2MessageStack msgs = new P2MessageStack();
            try
            {
                DATA.XConfigWorkflowUIControls row = db.XConfigWorkflowUIControls.FirstOrDefault(r => r.StatusID == StatusID && r.ModuleName == ModuleName
                    && r.DialogName == DialogName && r.ControlName == ControlName);
                if (row == null)
                {
                    row = new DATA.XConfigWorkflowUIControls { StatusID = StatusID, ModuleName = ModuleName, DialogName = DialogName, ControlName = ControlName,
                        CreatedBy = User.Current.UserID, CreatedOn = DateTime.Now };
                    db.AddToXConfigWorkflowUIControls(row);
                }
                else if (row.TStamp != Timestamp)
                {
                    msgs.Add(new P2TransactionMessage("red", P2Translator.GetResource("TMsg_ModuleNotUpdated")));
                    return msgs;
                }
                row.ControlType = ControlType;
                row.IsActive = IsActive;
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
            OnPropertyChanged("StatusID");
            OnPropertyChanged("ModuleName");
            OnPropertyChanged("DialogName");
            OnPropertyChanged("ControlName");
            OnPropertyChanged("ControlType");
            OnPropertyChanged("IsActive");
        }
        #endregion

        public override P2Validator Validator
        {
            get
            {
                if (_validator == null)
                    _validator = new P2Validator(Settings.Default.ModuleName, EntityName, "ControlName", this);
                return _validator;
            }
        }
    }
}
