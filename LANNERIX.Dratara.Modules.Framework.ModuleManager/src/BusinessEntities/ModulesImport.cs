using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.XPath;
using LANNERIX.Dratara.Framework.BOLBase;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.Framework.ModuleManager.Properties;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager.BusinessEntities
{
    /// <summary>
    /// State of a module import: the validation result of the whole package.
    /// </summary>
    public enum ValidationStatus
    {
        NeverValidated,
        Success,
        Failed
    }

    public enum ImportItemType
    {
        Dll,
        Table,
        TableAlter,
        View,
        StoredProcedure,
        Function,
        DataInsert,
        DataUpdate
    }

    /// <summary>
    /// What validation found for one item: an object to create may already exist (then the user
    /// keeps or replaces it); a table to alter or fill must exist.
    /// </summary>
    public enum ImportItemStatus
    {
        NotValidated,
        Valid,
        AlreadyExists,
        TableDoesNotExists
    }

    /// <summary>
    /// A module package to import and, as the items of its ImportList, the package's parts: the
    /// assemblies at the root of the zip and the tables, views, procedures, functions and data of
    /// "Create Table.xml" and "Update Table.xml". Item keys are those XMLFileProcessor looks up.
    /// </summary>
    public class ModulesImport : BizObject, INotifyPropertyChanged
    {
        private const string KEY_TABLE_CREATE = "Create";
        private const string KEY_TABLE_ALTER = "Alter";
        private const string KEY_TABLE_INSERT_DATA = "InsertData";
        private const string KEY_TABLE_UPDATE_DATA = "UpdateData";

        private string _actionToBeTaken;
        private string _process;
        private ImportItemStatus _itemValidationStatus = ImportItemStatus.NotValidated;

        public ModulesImport()
        {
            ImportList = new ObservableCollection<ModulesImport>();
        }

        /// <summary>
        /// The folder the package is extracted to.
        /// </summary>
        public static string TempFolderForDratara { get; set; }

        #region Package
        public ObservableCollection<ModulesImport> ImportList { get; set; }

        public string CreateXmlFile { get; private set; }

        public string UpdateXmlFile { get; private set; }

        /// <summary>
        /// Lists the schema parts of the package's create file.
        /// </summary>
        public void ProcessCreateXMLFile(string fileName)
        {
            CreateXmlFile = fileName;
            if (!File.Exists(fileName)) return;
            XPathNavigator navigator = new XPathDocument(fileName).CreateNavigator();
            AddItems(navigator, "Schema//Tables//Create//Table", KEY_TABLE_CREATE, "TableCreation", ImportItemType.Table);
            AddItems(navigator, "Schema//Tables//Alter//Table", KEY_TABLE_ALTER, "TableUpdate", ImportItemType.TableAlter);
            AddItems(navigator, "Schema//Views//View", "", "ViewCreation", ImportItemType.View);
            AddItems(navigator, "Schema//StoredProcs//StoredProc", "", "SPCreation", ImportItemType.StoredProcedure);
            AddItems(navigator, "Schema//Functions//Function", "", "FunctionCreation", ImportItemType.Function);
        }

        /// <summary>
        /// Lists the tables the package's update file fills or updates.
        /// </summary>
        public void ProcessUpdateXMLFile(string fileName)
        {
            UpdateXmlFile = fileName;
            if (!File.Exists(fileName)) return;
            XPathNavigator navigator = new XPathDocument(fileName).CreateNavigator();
            AddItems(navigator, "Data//Insert//Table", KEY_TABLE_INSERT_DATA, "DataInsertion", ImportItemType.DataInsert);
            AddItems(navigator, "Data//Update//Table", KEY_TABLE_UPDATE_DATA, "DataUpdation", ImportItemType.DataUpdate);
        }

        private void AddItems(XPathNavigator navigator, string path, string keySuffix, string actionKey, ImportItemType type)
        {
            XPathNodeIterator nodes = navigator.Select(path);
            while (nodes.MoveNext())
            {
                string name = nodes.Current.GetAttribute("Name", "").Trim();
                if (name.Length == 0 || ImportList.Any(i => i.ItemKey == name + keySuffix)) continue;
                ImportList.Add(new ModulesImport
                {
                    ItemName = name,
                    ItemKey = name + keySuffix,
                    ItemType = type,
                    ActionType = P2Translator.GetResource(actionKey),
                    ActionToBeTaken = P2Translator.GetResource("KeepCurrent")
                });
            }
        }

        /// <summary>
        /// Looks up every item in the database. False when the check could not run; anyError is
        /// true when a table to alter or fill does not exist.
        /// </summary>
        public bool PerformValidations(out bool anyError)
        {
            anyError = false;
            try
            {
                using (SqlConnection connection = new SqlConnection(ConfigurationManager.ConnectionStrings["Business"].ConnectionString))
                {
                    connection.Open();
                    foreach (ModulesImport item in ImportList)
                    {
                        bool exists = item.ItemType == ImportItemType.Dll
                            ? Count(connection, "SELECT COUNT(*) FROM XConfigModules WHERE FileName = @name", item.ItemName) > 0
                            : Count(connection, "SELECT COUNT(*) FROM sys.objects WHERE object_id = OBJECT_ID(@name)", item.ItemName) > 0;
                        item.ItemValidationStatus = Validate(item.ItemType, exists);
                        if (item.ItemValidationStatus == ImportItemStatus.TableDoesNotExists)
                            anyError = true;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
                return false;
            }
        }

        /// <summary>
        /// Parts that create an object may find it there already; parts that change a table need it.
        /// </summary>
        public static ImportItemStatus Validate(ImportItemType type, bool exists)
        {
            bool changesTable = type == ImportItemType.TableAlter || type == ImportItemType.DataInsert || type == ImportItemType.DataUpdate;
            if (changesTable)
                return exists ? ImportItemStatus.Valid : ImportItemStatus.TableDoesNotExists;
            return exists ? ImportItemStatus.AlreadyExists : ImportItemStatus.Valid;
        }

        private static int Count(SqlConnection connection, string sql, string name)
        {
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddWithValue("@name", name);
                return (int)command.ExecuteScalar();
            }
        }

        /// <summary>
        /// Stores the package's assemblies (a present one only when it is to be replaced) and runs
        /// its create and update files against the database.
        /// </summary>
        public bool ImportZipFileDataInDratara()
        {
            try
            {
                string replace = P2Translator.GetResource("Replace");
                foreach (ModulesImport item in ImportList.Where(i => i.ItemType == ImportItemType.Dll))
                {
                    if (item.ItemValidationStatus == ImportItemStatus.AlreadyExists && item.ActionToBeTaken != replace) continue;
                    string version = AssemblyName.GetAssemblyName(item.FileFullName).Version.ToString();
                    ModuleRepository.SaveModule(Path.GetFileNameWithoutExtension(item.ItemName), version, item.FileFullName);
                    item.Process = P2Translator.GetResource("ModulesUploadedSuccess");
                }
                XMLFileProcessor processor = new XMLFileProcessor(ConfigurationManager.ConnectionStrings["Business"].ConnectionString);
                processor.ProcessCreateXMLFile(CreateXmlFile, ImportList);
                processor.ProcessUpdateXMLFile(UpdateXmlFile, ImportList);
                OnAllPropertiesChanged();
                return true;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
                return false;
            }
        }
        #endregion

        #region Item
        public string ItemName { get; set; }

        public string ItemKey { get; set; }

        public ImportItemType ItemType { get; set; }

        public string ActionType { get; set; }

        public string FileFullName { get; set; }

        /// <summary>
        /// Keep current or Replace, for a part that already exists.
        /// </summary>
        public string ActionToBeTaken
        {
            get { return _actionToBeTaken; }
            set { _actionToBeTaken = value; OnPropertyChanged("ActionToBeTaken"); }
        }

        public ImportItemStatus ItemValidationStatus
        {
            get { return _itemValidationStatus; }
            set { _itemValidationStatus = value; OnPropertyChanged("ItemValidationStatus"); }
        }

        /// <summary>
        /// What the upload did with the part.
        /// </summary>
        public string Process
        {
            get { return _process; }
            set { _process = value; OnPropertyChanged("Process"); }
        }
        #endregion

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
            OnPropertyChanged("ActionToBeTaken");
            OnPropertyChanged("ItemValidationStatus");
            OnPropertyChanged("Process");
            foreach (ModulesImport item in ImportList)
                item.OnAllPropertiesChanged();
        }
        #endregion

        public override P2Validator Validator
        {
            get
            {
                if (_validator == null)
                    _validator = new P2Validator(Settings.Default.ModuleName, EntityName, "ItemKey", this);
                return _validator;
            }
        }
    }
}
