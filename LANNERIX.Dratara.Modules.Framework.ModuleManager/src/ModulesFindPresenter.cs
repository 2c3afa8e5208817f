using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows;
using Microsoft.Practices.Prism.Events;
using Unity;
using Microsoft.Win32;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using static LANNERIX.Dratara.Framework.Security.User;
using LANNERIX.Dratara.Modules.Framework.ModuleManager.BusinessEntities;
using LANNERIX.Dratara.Modules.Framework.ModuleManager.Services;
using Ionic.Zip;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Regions;
using MessageBox = System.Windows.Forms.MessageBox;
using LANNERIX.Dratara.Modules.Framework.ModuleManager.Properties;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager
{
    internal class ModulesFindPresenter : IModulesFindPresenter, INotifyPropertyChanged
    {
        private IUnityContainer container;
        private IRegionManager regionManager;

        public P2MessageStack MessageStack = new P2MessageStack();

        public IModuleManagerService Service;
        public Dictionary<string, ControlRight> ControlRights;

        public event PropertyChangedEventHandler PropertyChanged;
        private List<WorkflowStatus> _workflowStatusses;

        public int StatusID
        {
            get { return Model.StatusID; }
            set
            {
                // Setting the same value raises no notification. Model must be set before this is
                // used.
                if (Model.StatusID != value)
                {
                    Model.StatusID = value;
                    OnPropertyChanged("StatusID");
                }
            }
        }

        public List<WorkflowStatus> WorkflowStatusses
        {
            get { return _workflowStatusses; }
            set { _workflowStatusses = value; }
        }

        private DelegateCommand<object> _accountAddCommand;
        private DelegateCommand<object> _accountClrCommand;
        private DelegateCommand<object> _accountFindCommand;

        public ModulesFindPresenter(IModulesFindView view, IModuleManagerService service, IUnityContainer container,
                                    IRegionManager regionManager)
        {
            View = view;

            Model = new Module();
            Service = service;
            this.container = container;
            this.regionManager = regionManager;

            ModuleAddCommand = new DelegateCommand<object>(OnModuleAddExecute, OnModuleAddCanExecute);
            ModuleFindCommand = new DelegateCommand<object>(OnModuleFindExecute, OnModuleFindCanExecute);
            ModuleClrCommand = new DelegateCommand<object>(OnModuleClrExecute, OnModuleClrCanExecute);

            // Rights are read once, here, for this module and view; changes to them are not seen
            // until a new presenter is built. They must be loaded before the add command's
            // CanExecute is first queried, or the lookup hits a null dictionary.
            ControlRights = Model.GetControls(Settings.Default.ModuleName, "ModulesFindView");
            // The view gets the presenter last, after the commands, service and rights are all
            // set.
            View.Presenter = this;
        }


        /// <summary>
        /// Command that imports a module package
        /// </summary>
        public DelegateCommand<object> ModuleAddCommand
        {
            get { return _accountAddCommand; }
            set { _accountAddCommand = value; }
        }
        /// <summary>
        /// Command that clears the search
        /// </summary>
        public DelegateCommand<object> ModuleClrCommand
        {
            get { return _accountClrCommand; }
            set { _accountClrCommand = value; }
        }

        /// <summary>
        /// Command that searches modules
        /// </summary>
        public DelegateCommand<object> ModuleFindCommand
        {
            get { return _accountFindCommand; }
            set { _accountFindCommand = value; }
        }



        /// <summary>
        /// Opens modal module import
        /// </summary>
        /// <param name="sourceAccount"></param>
        private void OnModuleAddExecute(object sourceAccount)
        {
            var dlg = new OpenFileDialog
                {
                    DefaultExt = ".zip",
                    Filter = "Module Package (.zip)|*.zip"
                };

            bool? result = dlg.ShowDialog();

            // A null or false result means the dialog was cancelled, and nothing else happens.
            if (result != true)
                return;

            //verify the module file can be accessed
            if (!ZipFile.IsZipFile(dlg.FileName))
            {
                MessageBox.Show("This is not a zip file");
            }
            else if (!File.Exists(dlg.FileName))
            {
                MessageBox.Show("This zip file does not exits");
            }
            else
            {
                // The view and model are resolved fresh for every import, so no state carries over
                // from an earlier one.
                IModulesImportView view = container.Resolve<IModulesImportView>();
                var model = container.Resolve<ModulesImport>();                
                var presentationModel = new ModulesImportPresentationModel(view, model, container, dlg.FileName);
                view.Model = presentationModel;
                // The dialog follows the translator's current culture, so right-to-left languages
                // get a mirrored layout.
                view.FlowDirection = P2Translator.Culture.TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
                // Blocks until the import dialog is closed.
                view.ShowDialog();                
            }

        }
        /// <summary>
        /// Checks permissions
        /// </summary>
        /// <param name="sourceAccount"></param>
        /// <returns></returns>
        private bool OnModuleAddCanExecute(object sourceAccount)
        {
            ControlRight right;
            // A missing "ModuleAddBtn" entry counts the same as an inactive one, so adding stays
            // disabled unless the right is present and active.
            return ControlRights.TryGetValue("ModuleAddBtn", out right) && right.IsActive;
        }
        /// <summary>
        /// Finding module
        /// </summary>
        /// <param name="sourceAccount"></param>
        private void OnModuleFindExecute(object sourceAccount)
        {
            View.UpdateFocusedControl();
            // ModuleFind starts with an empty delegate, so this check only matters if it is set to
            // null. The sender is always null, so handlers must take everything from the event
            // data, which is the live Model, not a copy.
            if (ModuleFind != null)
                ModuleFind(null, new DataEventArgs<Module>(Model));
        }
        /// <summary>
        /// Checks if adding modules is allowed
        /// </summary>
        /// <param name="sourceAccount"></param>
        /// <returns></returns>
        private bool OnModuleFindCanExecute(object sourceAccount)
        {
            return ModuleRepository.IsAddModuleAllowed();
        }
        /// <summary>
        /// Cleares everything
        /// </summary>
        /// <param name="sourceAccount"></param>
        private void OnModuleClrExecute(object sourceAccount)
        {
        }

        private bool OnModuleClrCanExecute(object sourceAccount)
        {
            // Clearing is always enabled.
            return true;
        }

        #region Properties + Events


        private IModulesFindView _view;
        public IModulesFindView View
        {
            get { return _view; }
            set { _view = value; }
        }
        private Module _model;
        public Module Model
        {
            get { return _model; }
            set { _model = value; }
        }


        /// <summary>
        /// Raised when modules are searched
        /// </summary>
        public event EventHandler<DataEventArgs<Module>> ModuleFind = delegate { };
        /// <summary>
        /// Raised when a module is added
        /// </summary>
        public event EventHandler<DataEventArgs<Module>> ModuleAdd = delegate { };

        /// <summary>
        /// Raises PropertyChanged event
        /// </summary>
        /// <param name="propertyName">The property.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Copying to a local keeps a handler removed between the check and the call from
            // causing a null reference.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

    }
}
