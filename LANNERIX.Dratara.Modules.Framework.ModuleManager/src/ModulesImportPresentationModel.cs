/*
 * Backs a WPF dialog that imports a module package from a zip file. On construction it reads
 * translated labels, builds the keep and replace choices and the two commands, then unpacks the
 * zip into a new temp folder. It fills the model's import list with the package's DLLs and with
 * items the model reads from the create and update table XML files. The validate command asks the
 * model to check the items and records the outcome in a status field. The upload command reuses
 * that status, validating first when needed, and asks the model to write the data only after
 * validation succeeded; results reach the view through property change notifications and the
 * message stack.
 */
using System;
using System.Collections.Generic;
using Unity;
using LANNERIX.Dratara.Framework.Helper;
using System.Windows.Controls;
using Microsoft.Practices.Prism.Commands;
using System.Windows;
using LANNERIX.Dratara.Modules.Framework.ModuleManager.BusinessEntities;
using System.ComponentModel;
using Ionic.Zip;
using System.Xml;
using System.IO;
using LANNERIX.Dratara.Framework.Security;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager
{
    public class ModulesImportPresentationModel : INotifyPropertyChanged, IDisposable, IDataErrorInfo
    {
        /// <summary>
        /// Choices offered for each import item, filled in the constructor with the translated keep
        /// and replace texts in that order.
        /// </summary>
        List<string> m_ActionList = new List<string>();
        IUnityContainer container;
        /// <summary>
        /// Translated labels read once in the constructor and used as action type and action texts
        /// on import items.
        /// </summary>
        private readonly string TABLE_CREATION;
        private readonly string TABLE_UPDATE;
        private readonly string SP_CREATION;
        private readonly string VIEW_CREATION;
        private readonly string FUNCTION_CREATION;
        private readonly string DATA_INSERT;
        private readonly string DATA_UPDATION;
        private readonly string KEEP_CURRENT;
        private readonly string REPLACE;
        private readonly string DLL_UPLOAD;
        /// <summary>
        /// Shared by both commands: starts as NeverValidated, is set by validation, and goes back
        /// to NeverValidated after a successful upload so that a later upload validates again.
        /// </summary>
        private ValidationStatus _importValidationStatus = ValidationStatus.NeverValidated;
        private string _importMessage = P2Translator.GetResource("ImportMessage");
        private string _exceptionLabelText = "Test";
        private string _modulesLocation;
        private string _modulesRepositoryType;
        private string _modulesRepositoryPath;
        Visibility _visibility = Visibility.Hidden;


        public ModulesImportPresentationModel(IModulesImportView view, ModulesImport model, IUnityContainer container, string fileName)
        {
            // Every step, including unpacking the package, sits in one try block: an exception is
            // logged and the instance is still created, with the import list filled only as far as
            // the work got.
            try
            {
                TABLE_CREATION = P2Translator.GetResource("TableCreation");
                TABLE_UPDATE = P2Translator.GetResource("TableUpdate");
                SP_CREATION = P2Translator.GetResource("SPCreation");
                VIEW_CREATION = P2Translator.GetResource("ViewCreation");
                FUNCTION_CREATION = P2Translator.GetResource("FunctionCreation");
                DATA_INSERT = P2Translator.GetResource("DataInsertion");
                DATA_UPDATION = P2Translator.GetResource("DataUpdation");
                KEEP_CURRENT = P2Translator.GetResource("KeepCurrent");
                REPLACE = P2Translator.GetResource("Replace");
                DLL_UPLOAD = P2Translator.GetResource("DLLUPLOAD");
                this.ZipFileName = fileName;
                this.View = view;
                this.Model = model;
                this.container = container;
                m_ActionList.Add(KEEP_CURRENT);
                m_ActionList.Add(REPLACE);
                this.ModuleUploadCommand = new DelegateCommand<object>(this.OnModuleUploadCommandExecute, this.OnModuleUploadCommandCanExecute);
                this.ModuleValidateCommand = new DelegateCommand<object>(this.OnModuleValidateCommandExecute, this.OnModuleValidateCommandCanExecute);
                // Runs last so that the labels, model and commands exist before items are added.
                this.PrepareImportListFromZipFile();
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }

        private ValidationStatus ImportValidationStatus
        {
            get { return _importValidationStatus; }
            set { _importValidationStatus = value; }
        }
        private string ZipFileName { get; set; }
        private string TempFolderForDratara { get; set; }
        private string ModulesLocation
        {
            get { return _modulesLocation; }
            set { _modulesLocation = value; }
        }

        private string ModulesRepositoryType
        {
            get { return _modulesRepositoryType; }
            set { _modulesRepositoryType = value; }
        }

        private string ModulesRepositoryPath
        {
            get { return _modulesRepositoryPath; }
            set { _modulesRepositoryPath = value; }
        }

        public string ImportMessage
        {
            get { return _importMessage; }
            set
            {
                _importMessage = value;
                OnPropertyChanged("ImportMessage");
            }


        }

        public string ExceptionLabelText
        {
            get { return _exceptionLabelText; }
            set { _exceptionLabelText = value; }
        }

        public Visibility ExceptionLableVisibility
        {
            get { return _visibility; }
            set { _visibility = value; }
        }

        /// <summary>
        /// Exposes the model's collection directly, so items added while unpacking appear in the
        /// view.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<ModulesImport> ImportList
        {
            get
            {
                return this.Model.ImportList;
            }
            set
            {
                OnPropertyChanged("ImportList");
            }
        }
        public List<string> ActionList
        {
            get
            {
                return this.m_ActionList;
            }
        }

        public Dictionary<string, LANNERIX.Dratara.Framework.Security.User.ControlRight> ControlRights;

        public DelegateCommand<object> ModuleUploadCommand { get; set; }
        public DelegateCommand<object> ModuleValidateCommand { get; set; }


        public IModulesImportView View { get; set; }


        public ModulesImport Model { get; set; }

        protected P2MessageStack myMessageStack = new P2MessageStack();
        public P2MessageStack MessageStack
        {
            get { return myMessageStack; }
            set
            {
                myMessageStack = value;
                this.OnPropertyChanged("MessageStack");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Clears the view's reference back to this instance as well as its own references, so the
        /// pair no longer point at each other.
        /// </summary>
        public void Dispose()
        {
            if (this.View != null)
                this.View.Model = null;
            this.View = null;
            this.Model = null;
        }

        #region "IDataErrorInfo"
        /// <summary>
        /// Always null; errors are reported per property through the indexer instead.
        /// </summary>
        public string Error
        {
            get { return null; }
        }

        /// <summary>
        /// Asks the model's validator about one property and joins the text of every message whose
        /// status is not "green" with line breaks, so two red messages A and B give "A\nB"; returns
        /// null when there are none, which WPF treats as valid.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                string output = null;
                P2MessageStack messageStack = Model.Validator.ValidateProperty(Model, columnName);
                if(messageStack != null && messageStack.Count >0 )
                {
                    foreach(P2TransactionMessage message in messageStack)
                    {
                        if (message.TransactionStatus != "green")
                        {
                            if (output == null)
                                output = message.MessageText;
                            else output = output + "\n" + message.MessageText;
                        }
                    }
                }
                
                return output;
            }
        }
        #endregion

        /// <summary>
        /// Validates first only when no validation has run since construction or since the last
        /// successful upload; a Failed status ends the command here until the validate command is
        /// run again.
        /// </summary>
        private void OnModuleUploadCommandExecute(object source)
        {
            if (ImportValidationStatus == ValidationStatus.NeverValidated)
                OnModuleValidateCommandExecute(null);
            if (ImportValidationStatus != ValidationStatus.Success)
                return;
            if (this.Model.ImportZipFileDataInDratara())
                
            {
                ImportValidationStatus = ValidationStatus.NeverValidated;
                MessageStack.Add(new P2TransactionMessage("green", P2Translator.GetResource("ModulesUploadedSuccess")));
            }

            else
                MessageStack.Add(new P2TransactionMessage("red", P2Translator.GetResource("ModulesUploadedError")));
            // The status strip reads the stack on this notification.
            OnPropertyChanged("MessageStack");
        }

        private bool OnModuleUploadCommandCanExecute(object source)
        {
            return true;
        }

        /// <summary>
        /// PerformValidations returns overall success and separately reports through
        /// isAnyErrorInRecord whether any record had an error; the first sets the status that
        /// upload checks, the second only picks the message text.
        /// </summary>
        private void OnModuleValidateCommandExecute(object source)
        {
            bool isAnyErrorInRecord = false;
            bool validationSucceed = this.Model.PerformValidations(out isAnyErrorInRecord);
            if (validationSucceed)
                ImportValidationStatus = ValidationStatus.Success;
            else
                ImportValidationStatus = ValidationStatus.Failed;
            if (isAnyErrorInRecord)
                ImportMessage = P2Translator.GetResource("ImportMessageWithError");
            else
                ImportMessage = P2Translator.GetResource("ImportMessageSuccess");
            // Refreshes every model property and the list so that bound controls read the indexer
            // again and show the new errors.
            Model.OnAllPropertiesChanged();
            OnPropertyChanged("ImportList");
        }

        private bool OnModuleValidateCommandCanExecute(object source)
        {
            return true;
        }

        /// <summary>
        /// Unpacks the package into a new folder under the Dratara folder in the user's temp path and
        /// fills the import list from it. Files from earlier packages are not included.
        /// </summary>
        private void PrepareImportListFromZipFile()
        {
            // The zip stays open until the XML files have been processed at the end of this block.
            using (ZipFile zip2 = ZipFile.Read(this.ZipFileName))
            {
                string tmp = Path.GetTempPath();
                // Example: a temp path of C:\Temp\ gives C:\Temp\Dratara\ plus a random name such
                // as x4kq2f1a.3bz, so each package gets its own folder.
                this.TempFolderForDratara = Path.Combine(Path.Combine(tmp, "Dratara"), Path.GetRandomFileName());
                // Also stored in a static on ModulesImport where model code can read it; a later
                // import overwrites it.
                ModulesImport.TempFolderForDratara = this.TempFolderForDratara;
                try
                {
                    Directory.CreateDirectory(this.TempFolderForDratara);
                }
                catch
                {
                    ExceptionLabelText = "There is no sufficient right on local temp folder";
                    return;
                }
                // The trailing separator stops a sibling folder whose name merely starts with the
                // same text, such as ...\abc2 against ...\abc, from passing the prefix test.
                string rootPath = Path.GetFullPath(this.TempFolderForDratara) + Path.DirectorySeparatorChar;
                // Every entry is checked before anything is written: a single entry whose full
                // path, after resolving parts such as "..", lands outside the folder ends the
                // method with nothing extracted and an empty list.
                foreach (ZipEntry entry in zip2)
                {
                    string targetPath = Path.GetFullPath(Path.Combine(this.TempFolderForDratara, entry.FileName));
                    if (!targetPath.StartsWith(rootPath, StringComparison.OrdinalIgnoreCase))
                        return;
                }
                // Overwriting only matters for names repeated within the zip, since the folder is
                // new.
                zip2.ExtractAll(this.TempFolderForDratara, ExtractExistingFileAction.OverwriteSilently);
                DirectoryInfo folder = new DirectoryInfo(this.TempFolderForDratara);
                var allXmlFiles = folder.GetFiles("*.dll");
                // Only DLLs directly in the folder are listed, because GetFiles without a search
                // option does not look into subfolders.
                FileInfo[] fles = folder.GetFiles("*.dll");
                FileInfo xmlFile;
                for (int i = 0; i < fles.Length; i++)
                {
                    xmlFile = fles[i];
                    // Each DLL defaults to keeping the current version until the user picks
                    // Replace.
                    this.ImportList.Add(new ModulesImport() { ItemName = xmlFile.Name, ActionType = DLL_UPLOAD, ActionToBeTaken = KEEP_CURRENT, FileFullName = xmlFile.FullName, ItemType = ImportItemType.Dll });
                }
                // Both file names are fixed, and the model is handed each path whether or not the
                // package contains that file.
                this.Model.ProcessCreateXMLFile(Path.Combine(this.TempFolderForDratara, "Create Table.xml"));
                this.Model.ProcessUpdateXMLFile(Path.Combine(this.TempFolderForDratara,"Update Table.xml"));
            }
        }

        /// <summary>
        /// Loads the file at ZipFileName as XML and reports whether it parses; with XmlResolver set
        /// to null no external DTDs or entities are fetched, and any exception gives false.
        /// </summary>
        private bool IsThisValidXML()
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(Path.Combine(this.ZipFileName));
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
                XmlNode root = xmlDoc.DocumentElement;
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
