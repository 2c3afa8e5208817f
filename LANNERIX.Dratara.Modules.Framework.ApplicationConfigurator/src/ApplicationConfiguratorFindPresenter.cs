/*
 * Backs the module search-and-add panel. The constructor builds three commands, loads the workflow
 * statuses and control rights for this module, and then hands itself to the view, whose bindings
 * reach the commands through it. The add command asks the user for a .dll, reads its version
 * resource, derives a module name from the file name and passes the name, version and path to
 * ModuleRepository.SaveModule. The find command is enabled only when the repository allows it, and
 * the add and clear commands are always enabled. StatusID is fixed at -1, so rights are always
 * looked up for that one status.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Practices.Prism.Commands;
using static LANNERIX.Dratara.Framework.Security.User;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Workflows;
using Microsoft.Win32;
using System.Diagnostics;
using LANNERIX.Dratara.Modules.Framework.ApplicationConfigurator.Properties;

namespace LANNERIX.Dratara.Modules.Framework.ApplicationConfigurator
{
    public class ApplicationConfiguratorFindPresenter : IApplicationConfiguratorFindPresenter, INotifyPropertyChanged
    {
        public ApplicationConfiguratorFindPresenter(IApplicationConfiguratorFindView view)
        {
            View = view;

            // Every handler takes the command parameter, but none of them reads it, so whatever
            // the binding passes is ignored.
            ModuleAddCommand = new DelegateCommand<object>(OnModuleAddExecute, OnModuleAddCanExecute);
            ModuleFindCommand = new DelegateCommand<object>(OnModuleFindExecute, OnModuleFindCanExecute);
            ModuleClrCommand = new DelegateCommand<object>(OnModuleClrExecute, OnModuleClrCanExecute);

            // Rights and statuses are read once, for this module and view, in the status StatusID
            // gives.
            WorkflowStatusses = WorkflowStatus.GetStatusListForModule(Settings.Default.ModuleName);
            // The rights are selected by the module name from settings, the view name literal and
            // a WorkflowStatus that carries only StatusID, which is always -1.
            ControlRights = global::LANNERIX.Dratara.Framework.Security.User.Current.GetControls(Settings.Default.ModuleName, "ApplicationConfiguratorFindView", new WorkflowStatus { StatusID = StatusID });
            // The view gets the presenter last, after the commands and rights are set.
            View.Presenter = this;
        }

        public int StatusID
        {
            get
            {
                // This is a fixed value, and the constructor's rights lookup is its only use, so
                // changing it changes which control rights the view receives.
                return -1;
            }
        }
        public Dictionary<string, ControlRight> ControlRights;

        private List<WorkflowStatus> _workflowStatusses;
        public List<WorkflowStatus> WorkflowStatusses
        {
            get { return _workflowStatusses; }
            set { _workflowStatusses = value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;


        public P2MessageStack MessageStack = new P2MessageStack();

        private DelegateCommand<object> _ModuleAddCommand;
        public DelegateCommand<object> ModuleAddCommand
        {
        get { return _ModuleAddCommand; }
        set { _ModuleAddCommand = value; }
        }
        private void OnModuleAddExecute(object sourceAccount)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // DefaultExt is appended when the user types a name without an extension, and the
            // filter shows only .dll files.
            openFileDialog.DefaultExt = ".dll";
            openFileDialog.Filter = "Modules (.dll)|*.dll";


            // Show open file dialog box
            Nullable<bool> result = openFileDialog.ShowDialog();
            // ShowDialog returns a nullable bool, and only an explicit true proceeds, so a cancel
            // (false) or a null result skips saving.
            if (result == true)
            {
                FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(openFileDialog.FileName);
                // The module name is the second-to-last dot-separated part of the file's original
                // name (or of the chosen file's name when the file has no version resource). For
                // example, "Sample.Module.dll" splits into three parts and yields "Module". A name
                // with no dot is taken whole.
                var fileExtensions = (versionInfo.OriginalFilename ?? System.IO.Path.GetFileName(openFileDialog.FileName)).Split(new char[] { '.' });
                string moduleName = fileExtensions[Math.Max(fileExtensions.Length - 2, 0)];


                // A file without a version resource gives a null FileVersion, which is sent as an
                // empty string instead.
                ModuleRepository.SaveModule(moduleName, versionInfo.FileVersion ?? "", openFileDialog.FileName);
            }

        }
        private bool OnModuleAddCanExecute(object sourceAccount)
        {
            return true;
        }


        private DelegateCommand<object> _ModuleClrCommand;
        public DelegateCommand<object> ModuleClrCommand
        {
            get { return _ModuleClrCommand; }
            set { _ModuleClrCommand = value; }
        }

        private DelegateCommand<object> _ModuleFindCommand;
        public DelegateCommand<object> ModuleFindCommand
        {
            get { return _ModuleFindCommand; }
            set { _ModuleFindCommand = value; }
        }



        private void OnModuleFindExecute(object sourceAccount)
        {

        }


        /// <summary>
        /// Find is enabled only while ModuleRepository.IsAddModuleAllowed returns true, and the
        /// answer is taken fresh each time the command is queried.
        /// </summary>
        private bool OnModuleFindCanExecute(object sourceAccount)
        {
            return ModuleRepository.IsAddModuleAllowed();
        }


        private void OnModuleClrExecute(object sourceAccount)
        {

        }


        private bool OnModuleClrCanExecute(object sourceAccount)
        {
            return true;
        }


        private IApplicationConfiguratorFindView _View;
        public IApplicationConfiguratorFindView View
        {
            get { return _View; }
            set { _View = value; }
        }

        /// <summary>
        /// Raises PropertyChanged with the given name only when at least one handler is attached;
        /// with no subscribers it does nothing.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }



    }
}
