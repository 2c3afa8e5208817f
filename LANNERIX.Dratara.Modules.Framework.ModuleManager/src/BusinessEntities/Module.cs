using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Practices.Prism.Modularity;
using LANNERIX.Dratara.Framework.BOLBase;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.Framework.ModuleManager.Properties;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager.BusinessEntities
{
    /// <summary>
    /// A module loaded in the program, with its assembly's version and location and the
    /// configuration rows (resources, UI controls) kept for it in the database.
    /// </summary>
    public class Module : BizObject, INotifyPropertyChanged
    {
        private string _moduleName = string.Empty;
        private ObservableCollection<XAppResources> _applicationResouces;
        private ObservableCollection<XConfigUIControls> _configUIControls;

        public Module()
        {
            Modified = false;
        }

        public Module(string moduleName, IModule module)
        {
            _moduleName = moduleName;
            ModuleInstance = module;
            if (module != null)
            {
                Assembly assembly = module.GetType().Assembly;
                Version = assembly.GetName().Version.ToString();
                Location = assembly.Location;
            }
        }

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

        public IModule ModuleInstance { get; private set; }

        public string Version { get; private set; }

        public string Location { get; private set; }

        /// <summary>
        /// The module's text resources, read on first use.
        /// </summary>
        public ObservableCollection<XAppResources> ApplicationResouces
        {
            get
            {
                if (_applicationResouces == null)
                    _applicationResouces = XAppResources.GetXAppResourcesForHeader(this, null) ?? new ObservableCollection<XAppResources>();
                return _applicationResouces;
            }
        }

        /// <summary>
        /// The module's configured UI controls, read on first use.
        /// </summary>
        public ObservableCollection<XConfigUIControls> ConfigUIControls
        {
            get
            {
                if (_configUIControls == null)
                    _configUIControls = XConfigUIControls.GetXConfigUIControls(this, null) ?? new ObservableCollection<XConfigUIControls>();
                return _configUIControls;
            }
        }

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
            OnPropertyChanged("ModuleName");
            OnPropertyChanged("Version");
            OnPropertyChanged("Location");
        }
        #endregion

        public override P2Validator Validator
        {
            get
            {
                if (_validator == null)
                    _validator = new P2Validator(Settings.Default.ModuleName, EntityName, "ModuleName", this);
                return _validator;
            }
        }
    }
}
