/*
 * Reads module template XML and applies it to a SQL Server database through SMO: a schema file
 * creates or alters tables with their keys and defaults and creates views, stored procedures and
 * functions, while a data file runs INSERT and UPDATE statements. Each public entry point stores
 * the caller's import list, opens the file with an XPathNavigator and runs the section parsers in
 * a fixed order. Every parser gathers its section into dictionaries keyed by object name and hands
 * them to a method that connects using the parts parsed from the connection string. Matching
 * import entries decide whether to skip, replace or create, and receive progress text.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using Microsoft.SqlServer.Management.Smo;
using LANNERIX.Dratara.Framework.Helper;

namespace LANNERIX.Dratara.Modules.Framework.ModuleManager.BusinessEntities
{
    /// <summary>
    /// This class will process xml template file containing table, sp, view etc creation details
    /// </summary>
    public class XMLFileProcessor
    {
        #region Variables

        /// <summary>
        /// Suffixes appended to a table name to form the ItemKey of its import entry, so one table
        /// has a separate entry per operation: for a table named Items the create entry is looked
        /// up as ItemsCreate, the alter entry as ItemsAlter, and the data entries as
        /// ItemsInsertData and ItemsUpdateData. Views, stored procedures and functions are looked
        /// up by bare name.
        /// </summary>
        private const string KEY_TABLE_CREATE = "Create";
        private const string KEY_TABLE_ALTER = "Alter";
        private const string KEY_TABLE_INSERT_DATA = "InsertData";
        private const string KEY_TABLE_UPDATE_DATA = "UpdateData";

        /// <summary>
        /// Localized texts fetched through P2Translator once for each instance when it is built.
        /// KEEP_CURRENT and REPLACE matter beyond display: an import entry's ActionToBeTaken is
        /// compared against these translated strings, so the action values in the list must come
        /// from the same resource lookup to match.
        /// </summary>
        private readonly string TABLE_CREATION = P2Translator.GetResource("TableCreation");
        private readonly string TABLE_UPDATE = P2Translator.GetResource("TableUpdate");
        private readonly string SP_CREATION = P2Translator.GetResource("SPCreation");
        private readonly string VIEW_CREATION = P2Translator.GetResource("ViewCreation");
        private readonly string FUNCTION_CREATION = P2Translator.GetResource("FunctionCreation");
        private readonly string DATA_INSERT = P2Translator.GetResource("DataInsertion");
        private readonly string DATA_UPDATION = P2Translator.GetResource("DataUpdation");
        private readonly string KEEP_CURRENT = P2Translator.GetResource("KeepCurrent");
        private readonly string REPLACE = P2Translator.GetResource("Replace");

        /// <summary>
        /// Collection of modules import item
        /// </summary>
        private ObservableCollection<ModulesImport> ImportList;

        /// <summary>
        /// Connection string of the target database
        /// </summary>
        public string ConnectionString { get; set; }

        /// <summary>
        /// Server name taken from the connection string
        /// </summary>
        public string ServerName { get; set; }

        /// <summary>
        /// Database name taken from the connection string
        /// </summary>
        public string DBName { get; set; }

        /// <summary>
        /// User id taken from the connection string
        /// </summary>
        public string Uid { get; set; }

        /// <summary>
        /// Password taken from the connection string
        /// </summary>
        public string Pwd { get; set; }

        #endregion

        /// <summary>
        /// Stores the connection string and at once splits it into ServerName, DBName, Uid and Pwd,
        /// which every database step later reads through CreateServer and the Databases lookup; a
        /// null string makes the split throw here, and keys the parser does not recognize leave
        /// their properties null.
        /// </summary>
        public XMLFileProcessor(string connectionString)
        {
            ConnectionString = connectionString;
            // Must run before any processing call, because the database methods connect using only
            // the parsed parts and never read ConnectionString itself.
            ParseConnectionString();
        }

        #region Methods

        /// <summary>
        /// this method will process create module xml file and parse its contents to import associated database object in actual database and create and update its corresponding status
        /// </summary>
        /// <param name="fileName">Actual import module xml file name</param>
        /// <param name="importList">Collection of processed module details</param>
        public void ProcessCreateXMLFile(string fileName, ObservableCollection<ModulesImport> importList)
        {
            // A missing file returns silently without touching ImportList or the database, so the
            // caller gets no signal that nothing was imported.
            if (!System.IO.File.Exists(fileName)) return;

            // Kept in a field because the Add and Alter methods called further down look up
            // entries in it and write progress into their Process text; it stays with this
            // instance until the next Process call replaces it.
            ImportList = importList;

            // The whole file is loaded for reading; each section method runs its own XPath query
            // from the document root, so the sections are handled in the order of the calls below,
            // whatever their order in the file.
            XPathDocument doc = new XPathDocument(fileName);
            // Tables are created before they are altered, so an Alter entry can extend a table
            // made by the same file, and views, procedures and functions follow once the tables
            // exist. Each section parser logs and rethrows, so a failure stops every later section
            // while objects already created stay in the database.
            XPathNavigator xpathNavigator = doc.CreateNavigator();

            // process create table section of module xml file
            ProcessCreateTableSection(xpathNavigator);

            // process alter table section of module xml file
            ProcessAlterTableSection(xpathNavigator);

            // process view section of module xml file
            ProcessViewSection(xpathNavigator);

            //process stored proc section of module xml file
            ProcessStoredProcSection(xpathNavigator);

            // process functions section of module xml file
            ProcessFunctionSection(xpathNavigator);
        }

        /// <summary>
        /// This method will process the data xml file and insert or update the data
        /// </summary>
        /// <param name="fileName">Xml file containing data which needs to be inserted or updated</param>
        /// <param name="importList">Collection to store the import status of module</param>
        public void ProcessUpdateXMLFile(string fileName, ObservableCollection<ModulesImport> importList)
        {
            // As with the schema file, a missing data file is ignored without a message.
            if (!System.IO.File.Exists(fileName)) return;

            // Replaces any list kept from an earlier call; the data methods look up entries by
            // table name plus the InsertData or UpdateData suffix.
            ImportList = importList;

            XPathDocument doc = new XPathDocument(fileName);
            XPathNavigator xpathNavigator = doc.CreateNavigator();

            // Inserts run before updates, so an Update row can match rows inserted from the same
            // file; an exception in the insert section prevents the update section from running.
            ProcessInsertDataSection(xpathNavigator);
            ProcessUpdateDataSection(xpathNavigator);
        }

        #region private methods

        /// <summary>
        /// This method will parse the xml and get the data about all those tables that are needed to be created
        /// </summary>
        /// <param name="xpathNavigator">Navigator object to process xml file</param>
        private void ProcessCreateTableSection(XPathNavigator xpathNavigator)
        {
            // Any parsing or database error is logged with this method's name and rethrown; tables
            // created before the failure remain.
            try
            {
                // first get all those nodes which consist of create tables informations
                XPathNodeIterator tables = xpathNavigator.Select("Schema//Tables//Create//Table");

                // if no table is there
                if (tables.Count == 0) return;

                // process each table
                Dictionary<string, List<TableSchema>> tableCollection = new Dictionary<string, List<TableSchema>>();

                // dictionary to store primary key constraints
                Dictionary<string, List<string>> primaryKeyCollection = new Dictionary<string, List<string>>();

                // dictionary to store foreign key constraints
                Dictionary<string, List<ForeignKeyConstraint>> foreignKeyCollection = new Dictionary<string, List<ForeignKeyConstraint>>();

                // dictionary to store default constraints
                Dictionary<string, List<DefaultKeyConstraint>> defaultKeyCollection = new Dictionary<string, List<DefaultKeyConstraint>>();

                // Expected shape per table: a Table element with a Name attribute whose children
                // are a Columns element, holding one element per column named after that column,
                // and a Constraints element holding PrimaryKey, Default and ForeignKey groups.
                // Child names are matched after trimming and upper-casing, so Columns and COLUMNS
                // both work, and children with other names are ignored.
                while (tables.MoveNext())
                {
                    // check for name attribute
                    string tableName = tables.Current.GetAttribute("Name", "");
                    // A nameless Table aborts the whole section before anything reaches the
                    // database, because creation only starts after every table has been parsed.
                    if (String.IsNullOrEmpty(tableName))
                    {
                        throw new MissingMemberException("Table name was not provided in create section of Create xml file.");
                    }

                    // A Table element with no children contributes nothing and gets no dictionary
                    // entry.
                    if (!tables.Current.HasChildren) continue;

                    XPathNodeIterator childTableInfo = tables.Current.SelectChildren(XPathNodeType.All);

                    while (childTableInfo.MoveNext())
                    {
                        if (childTableInfo.Current.LocalName.Trim().ToUpper() == "COLUMNS")
                        {
                            XPathNodeIterator columnInfo = childTableInfo.Current.SelectChildren(XPathNodeType.All);
                            if (columnInfo.Count > 0)
                            {
                                while (columnInfo.MoveNext())
                                {
                                    // The element's own local name is the column name, so a column
                                    // Qty is written as an element Qty with a Type attribute;
                                    // because all node types are selected, a non-element child
                                    // such as a comment has an empty local name and triggers the
                                    // exception below.
                                    string columnName = columnInfo.Current.LocalName;
                                    string columnType = columnInfo.Current.GetAttribute("Type", "");
                                    string allowNull = columnInfo.Current.GetAttribute("AllowNull", "");
                                    string size = columnInfo.Current.GetAttribute("Size", "");

                                    // Type only has to be non-empty here; GetMeSQLDataType maps it
                                    // later when the column is built.
                                    if (String.IsNullOrEmpty(columnName) || String.IsNullOrEmpty(columnType)) throw new MissingMemberException("Column name or type was not provided in create section of Create XML file.");

                                    #region Add table content to collection

                                    // A table's entry is created on its first column, so a table
                                    // whose Columns element is empty, or that only has
                                    // Constraints, never reaches tableCollection and is not
                                    // created; repeated Table elements with the same name append
                                    // to one list.
                                    if (!tableCollection.ContainsKey(tableName))
                                    {
                                        List<TableSchema> list = new List<TableSchema>();
                                        tableCollection.Add(tableName, list);
                                    }

                                    TableSchema dbTable = new TableSchema();
                                    dbTable.ColumnName = columnName;
                                    dbTable.ColumnType = columnType;

                                    // AllowNull is true only for the text 1 after trimming; any
                                    // other non-empty text, such as true, gives false, and a
                                    // missing attribute leaves TableSchema's own default.
                                    if (!String.IsNullOrEmpty(allowNull))
                                    {
                                        dbTable.AllowDBNull = allowNull.Trim() == "1" ? true : false;
                                    }

                                    // A Size that is not an integer, for example 50x, is ignored
                                    // and the column keeps TableSchema's default size;
                                    // GetMeSQLDataType applies sizes only above zero and only for
                                    // character types.
                                    if (!String.IsNullOrEmpty(size))
                                    {
                                        int i = 0;
                                        if (int.TryParse(size, out i))
                                        {
                                            dbTable.ColumnSize = i;
                                        }
                                    }

                                    tableCollection[tableName].Add(dbTable);

                                    #endregion
                                }
                            }
                        }
                        else if (childTableInfo.Current.LocalName.Trim().ToUpper() == "CONSTRAINTS")
                        {
                            // All three constraint lists are created as soon as a Constraints
                            // element is seen, even when it has no children, so the constraint
                            // passes later meet empty lists and skip them.
                            XPathNodeIterator columnInfo = childTableInfo.Current.SelectChildren(XPathNodeType.All);

                            if (!primaryKeyCollection.ContainsKey(tableName)) primaryKeyCollection.Add(tableName, new List<string>());
                            if (!foreignKeyCollection.ContainsKey(tableName)) foreignKeyCollection.Add(tableName, new List<ForeignKeyConstraint>());
                            if (!defaultKeyCollection.ContainsKey(tableName)) defaultKeyCollection.Add(tableName, new List<DefaultKeyConstraint>());

                            if (columnInfo.Count > 0)
                            {
                                while (columnInfo.MoveNext())
                                {
                                    // check if this is primary key
                                    if (columnInfo.Current.LocalName.Trim().ToUpper() == "PRIMARYKEY")
                                    {
                                        // Inside PrimaryKey each child's local name is a column of
                                        // the key, in document order; children Id then Line yield
                                        // a composite key on Id followed by Line.
                                        if (columnInfo.Current.HasChildren)
                                        {
                                            XPathNodeIterator pk = columnInfo.Current.SelectChildren(XPathNodeType.All);
                                            if (pk.Count > 0)
                                            {
                                                while (pk.MoveNext())
                                                {
                                                    if (!String.IsNullOrEmpty(pk.Current.LocalName)) primaryKeyCollection[tableName].Add(pk.Current.LocalName.Trim());
                                                }
                                            }
                                        }
                                    }
                                    // check if this is default constraint
                                    else if (columnInfo.Current.LocalName.Trim().ToUpper() == "DEFAULT")
                                    {
                                        if (columnInfo.Current.HasChildren)
                                        {
                                            XPathNodeIterator pk = columnInfo.Current.SelectChildren(XPathNodeType.All);
                                            if (pk.Count > 0)
                                            {
                                                while (pk.MoveNext())
                                                {
                                                    // Each Default child needs a Name naming the column
                                                    // and a Value holding the default expression; the
                                                    // child's own element name is not read.
                                                    string defaultName = pk.Current.GetAttribute("Name", "");
                                                    string defaultValue = pk.Current.GetAttribute("Value", "");

                                                    if (String.IsNullOrEmpty(defaultName) || String.IsNullOrEmpty(defaultValue))
                                                    {
                                                        throw new MissingFieldException("Data is missing in Default section of ceate table xml");
                                                    }

                                                    // Value is kept verbatim and later becomes the
                                                    // constraint's T-SQL text, so a string default must
                                                    // carry its own quotes, as in 'N', while a number
                                                    // such as 0 needs none.
                                                    defaultKeyCollection[tableName].Add(new DefaultKeyConstraint() { Name = defaultName, Value = defaultValue });
                                                }
                                            }
                                        }
                                    }
                                    // check if this is foreign key
                                    else if (columnInfo.Current.LocalName.Trim().ToUpper() == "FOREIGNKEY")
                                    {
                                        if (columnInfo.Current.HasChildren)
                                        {
                                            XPathNodeIterator pk = columnInfo.Current.SelectChildren(XPathNodeType.All);
                                            if (pk.Count > 0)
                                            {
                                                // One ForeignKey element describes a single column
                                                // pair; its four children are matched by name, a
                                                // repeated child overwrites the earlier value, and
                                                // unrecognized children are ignored.
                                                ForeignKeyConstraint foreignKey = new ForeignKeyConstraint();
                                                
                                                while (pk.MoveNext())
                                                {
                                                    if (pk.Current.LocalName.Trim().ToUpper() == "PRIMARYTABLE")
                                                    {
                                                        foreignKey.PrimaryKeyTable = pk.Current.Value;
                                                    }
                                                    else if (pk.Current.LocalName.Trim().ToUpper() == "PRIMARYTABLECOLUMN")
                                                    {
                                                        foreignKey.PrimaryKeyColumn = pk.Current.Value;
                                                    }
                                                    else if (pk.Current.LocalName.Trim().ToUpper() == "FOREIGNTABLE")
                                                    {
                                                        foreignKey.ForeignKeyTable = pk.Current.Value;
                                                    }
                                                    else if (pk.Current.LocalName.Trim().ToUpper() == "FOREIGNTABLECOLUMN")
                                                    {
                                                        foreignKey.ForeignKeyColumn = pk.Current.Value;
                                                    }
                                                }

                                                // All four parts must be present and non-empty,
                                                // otherwise the whole section stops before any table
                                                // is created.
                                                if (String.IsNullOrEmpty(foreignKey.PrimaryKeyTable) || String.IsNullOrEmpty(foreignKey.PrimaryKeyColumn) || String.IsNullOrEmpty(foreignKey.ForeignKeyTable) || String.IsNullOrEmpty(foreignKey.ForeignKeyColumn))
                                                {
                                                    throw new MissingFieldException("Data is missing in ForeignKey section of ceate table xml");
                                                }

                                                // The constraint is filed under the enclosing
                                                // Table's name, and that is the table it is later
                                                // created on.
                                                foreignKeyCollection[tableName].Add(foreignKey);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Reached only when the whole Create section parsed without error.
                AddTablesToDatabase(tableCollection, primaryKeyCollection, foreignKeyCollection, defaultKeyCollection);
            }
            catch (Exception ex)
            {
                // The exception is logged with a label such as
                // XMLFileProcessor.ProcessCreateTableSection and then rethrown with its original
                // stack, so the caller sees the real failure.
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                throw;
            }
        }

        /// <summary>
        /// Creates the parsed tables in two stages: first every table with its columns, then
        /// primary keys, foreign keys and default constraints across all tables, so a foreign key
        /// can reference a table created later in the same file. Each table's import entry, keyed
        /// by name plus Create, decides whether it is skipped, replaced or created and receives
        /// progress text.
        /// </summary>
        private void AddTablesToDatabase(IDictionary<string, List<TableSchema>> tables, Dictionary<string, List<string>> primaryKeys, Dictionary<string, List<ForeignKeyConstraint>> foreignKeys, Dictionary<string, List<DefaultKeyConstraint>> defaultKeys)
        {
            // When no table had columns, no connection is opened and any parsed constraints are
            // not applied.
            if (tables.Count == 0) return;

            // A new Server object is built for every section call; the Databases indexer yields
            // null for an unknown name, which ends the import here before any table changes.
            Server server = CreateServer();
            if (server.Databases[DBName] == null) throw new InvalidOperationException("Database does not exists on the server. Can not continue import module operations");

            Database dataBase = server.Databases[DBName];

            foreach (var table in tables)
            {
                // get import module entity
                ModulesImport importEntity = ImportList.Where(x => x.ItemKey == table.Key.Trim() + KEY_TABLE_CREATE).FirstOrDefault();

                // if table already exists and action is keep
                if (importEntity.ItemValidationStatus == ImportItemStatus.AlreadyExists && importEntity.ActionToBeTaken == KEEP_CURRENT)
                {
                    continue;
                }

                // Process is reset here, replacing text from earlier steps for this entry; the
                // following steps append to it.
                importEntity.Process = P2Translator.GetResource("TableCreating");

                // if table already exists and action is replace
                if (importEntity.ItemValidationStatus == ImportItemStatus.AlreadyExists && importEntity.ActionToBeTaken == REPLACE && IsThisTableAlreadyExists(dataBase, table.Key.Trim()))
                {
                    importEntity.Process = importEntity.Process + P2Translator.GetResource("TableBacking");
                    // The backup name is the table name followed by the current short date with
                    // slashes removed and the long time with colons and spaces removed, both in
                    // the current culture; at 2:05:09 PM the time part adds 20509PM.
                    dataBase.Tables[table.Key.Trim()].Rename(table.Key.Trim() + System.DateTime.Now.ToShortDateString().Replace("/", "") + System.DateTime.Now.ToLongTimeString().Replace(":", "").Replace(" ", ""));
                }

                // The table is built in memory with every parsed column in document order, and
                // nothing is written to the server until the single Create call.
                Table smoTable = new Table(dataBase, table.Key);
                foreach (TableSchema ts in table.Value)
                {
                    // The mapped type carries the size only for character types; a type name
                    // outside the list in GetMeSQLDataType yields null here.
                    DataType dt = GetMeSQLDataType(ts.ColumnType, ts.ColumnSize);
                    Column col = new Column(smoTable, ts.ColumnName, dt);
                    col.Nullable = ts.AllowDBNull;
                    smoTable.Columns.Add(col);
                }
                smoTable.Create();
                // Only reached when Create succeeded; an SMO failure propagates out of the loop,
                // leaving tables created so far in place and skipping all constraint passes.
                importEntity.Process = importEntity.Process + P2Translator.GetResource("TableCreated");
            }

            #region Create primary keys

            // counter passed on to primary key creation
            int counter = 1;

            // count for primary keys
            foreach (var primarykey in primaryKeys)
            {
                // Tables without primary key columns are skipped first, including tables whose
                // Constraints element had no PrimaryKey group.
                if (primarykey.Value.Count == 0) continue;

                ModulesImport importEntity = ImportList.Where(x => x.ItemKey == primarykey.Key.Trim() + KEY_TABLE_CREATE).FirstOrDefault();
                // Unlike the table pass, a missing import entry does not stop key creation; only
                // an AlreadyExists entry marked Keep does.
                if (importEntity != null)
                {
                    if (importEntity.ItemValidationStatus == ImportItemStatus.AlreadyExists && importEntity.ActionToBeTaken == KEEP_CURRENT)
                    {
                        continue;
                    }
                }

                // check whether this table exists in database
                Table smoTable = dataBase.Tables[primarykey.Key];

                // skip tables that were not created
                if (smoTable == null)
                {
                    // Only tables present in the database at this point receive the key, whether
                    // created above or already there.
                    continue;
                }

                AddPrimaryKeyToTable(smoTable, primarykey.Value, counter);
                // counter doubles after each table, going 1, 2, 4, 8, and starts again at 1 for
                // each kind of constraint.
                counter += counter;
            }

            #endregion

            #region Create foreign keys

            // keep counter to automatically create foreign key
            counter = 1;

            // count for foreign keys
            foreach (var foreignKey in foreignKeys)
            {
                // As with primary keys, a table kept as it is gets no new foreign keys, and a
                // missing entry does not block them.
                ModulesImport importEntity = ImportList.Where(x => x.ItemKey == foreignKey.Key.Trim() + KEY_TABLE_CREATE).FirstOrDefault();
                if (importEntity != null)
                {
                    if (importEntity.ItemValidationStatus == ImportItemStatus.AlreadyExists && importEntity.ActionToBeTaken == KEEP_CURRENT)
                    {
                        continue;
                    }
                }

                if (foreignKey.Value.Count == 0) continue;

                // check whether this table exists in database
                Table smoTable = dataBase.Tables[foreignKey.Key];

                // skip tables that were not created
                if (smoTable == null)
                {
                    // Only the table carrying the key is checked; a referenced table absent from
                    // the database makes the Create call in AddForeignKeysToTable throw.
                    continue;
                }

                // Runs after every table of the file exists, so the referenced table can come
                // later in the file than the table carrying the key.
                AddForeignKeysToTable(smoTable, foreignKey.Value, counter);
                counter += counter;
            }

            #endregion

            #region Default constraints

            // counter passed on to default constraint creation
            counter = 1;

            // count for default constraints
            foreach (var defaultKey in defaultKeys)
            {
                ModulesImport importEntity = ImportList.Where(x => x.ItemKey == defaultKey.Key.Trim() + KEY_TABLE_CREATE).FirstOrDefault();
                if (importEntity != null)
                {
                    if (importEntity.ItemValidationStatus == ImportItemStatus.AlreadyExists && importEntity.ActionToBeTaken == KEEP_CURRENT)
                    {
                        continue;
                    }
                }

                // Default constraints come after the keys; a default naming a column the table
                // lacks is passed over inside AddDefaultConstraintToTable rather than raising an
                // error.
                if (defaultKey.Value.Count == 0) continue;

                // check whether this table exists in database
                Table smoTable = dataBase.Tables[defaultKey.Key];

                // skip tables that were not created
                if (smoTable == null)
                {
                    continue;
                }

                AddDefaultConstraintToTable(smoTable, defaultKey.Value, counter);
                counter += counter;
            }

            #endregion
        }

        /// <summary>
        /// This method will check whether the table already exists in database
        /// </summary>
        /// <param name="dataBase">Database to look in</param>
        /// <param name="tableName">Name of the table to be created</param>
        /// <returns>True if it exists</returns>
        private bool IsThisTableAlreadyExists(Database dataBase, string tableName)
        {
            // Relies on the SMO Tables indexer returning null for an unknown name.
            return dataBase.Tables[tableName] == null ? false : true;

        }

        /// <summary>
        /// Creates the server object using the credentials from the connection string when provided
        /// </summary>
        /// <returns>Server object</returns>
        private Server CreateServer()
        {
            // Only the server name is set here; the database is chosen afterwards through the
            // Databases collection by DBName.
            Server server = new Server(ServerName);
            // With a uid in the connection string SQL authentication is used with Uid and Pwd;
            // without one the connection context keeps its default login mode.
            if (!String.IsNullOrEmpty(Uid))
            {
                server.ConnectionContext.LoginSecure = false;
                server.ConnectionContext.Login = Uid;
                server.ConnectionContext.Password = Pwd;
            }
            return server;
        }

        /// <summary>
        /// This method will add primary key index to database table
        /// </summary>
        /// <param name="smoTable">Destination table to which primary key index needs to be added</param>
        /// <param name="columnList">Collection containing column names which needs to be added in index and finally used as primary key</param>
        /// <param name="counter">Counter to create primary key index counter</param>
        private void AddPrimaryKeyToTable(Table smoTable, List<string> columnList, int counter)
        {
            // The index name is the table name, _PK and the same culture-dependent timestamp used
            // for backups, so for table Items at 2:05:09 PM it is Items_PK followed by the date
            // digits and 20509PM.
            string indexName = smoTable.Name + "_PK" + System.DateTime.Now.ToShortDateString().Replace("/", "") + System.DateTime.Now.ToLongTimeString().Replace(":", "").Replace(" ", "");

            // An index with exactly that name is dropped first; since the name includes the time,
            // this only matches one created in the same second.
            if (smoTable.Indexes[indexName] != null) smoTable.Indexes[indexName].Drop();

            Index smoPrimaryKeyIndex = new Index(smoTable, indexName);
            // Columns enter the key in list order, which is the order of the PrimaryKey children
            // in the XML.
            columnList.ForEach(x => smoPrimaryKeyIndex.IndexedColumns.Add(new IndexedColumn(smoPrimaryKeyIndex, x)));
            // DriPrimaryKey makes SMO create a PRIMARY KEY constraint rather than a plain index,
            // so SQL Server requires the columns to be non-nullable and the table to have no
            // primary key yet, otherwise Create fails.
            smoPrimaryKeyIndex.IndexKeyType = IndexKeyType.DriPrimaryKey;
            smoPrimaryKeyIndex.Create();
            smoTable.Alter();
        }

        /// <summary>
        /// This method will add foreign key constraints to database table provided as parameter
        /// </summary>
        /// <param name="smoTable">Destination table to which foreign key constraints needs to be added</param>
        /// <param name="foreignKeys">Collection containing primary key table, column and foreign key table and columns name</param>
        /// <param name="mainCounter">Counter to create foreign key constraints</param>
        private void AddForeignKeysToTable(Table smoTable, List<ForeignKeyConstraint> foreignKeys, int mainCounter)
        {
            int counter = 1;
            foreach (ForeignKeyConstraint fkInfo in foreignKeys)
            {
                // Name is table, primary column, foreign column and timestamp joined: a key on
                // table Lines from ItemId to Id becomes Lines_Id_ItemId followed by the date
                // digits and, at 2:05:09 PM, 20509PM.
                string constraintName = smoTable.Name + "_" + fkInfo.PrimaryKeyColumn + "_" + fkInfo.ForeignKeyColumn + System.DateTime.Now.ToShortDateString().Replace("/", "") + System.DateTime.Now.ToLongTimeString().Replace(":", "").Replace(" ", "");
                if (smoTable.ForeignKeys[constraintName] != null) smoTable.ForeignKeys[constraintName].Drop();

                ForeignKey smoForeignKey = new ForeignKey(smoTable, constraintName);
                // ForeignKeyColumn pairs the column of this table, taken from ForeignTableColumn,
                // with the column it refers to, taken from PrimaryTableColumn, and ReferencedTable
                // is PrimaryTable; each constraint covers just that one pair.
                ForeignKeyColumn smoForeignKeyColumn = new ForeignKeyColumn(smoForeignKey, fkInfo.ForeignKeyColumn, fkInfo.PrimaryKeyColumn);
                smoForeignKey.Columns.Add(smoForeignKeyColumn);
                smoForeignKey.ReferencedTable = fkInfo.PrimaryKeyTable;
                // Each constraint is created at once, so a failure leaves earlier constraints of
                // the same table in place.
                smoForeignKey.Create();

                counter = counter + counter;
            }

            smoTable.Alter();
        }

        /// <summary>
        /// This method will add default constraints to table
        /// </summary>
        /// <param name="smoTable">Destination table to which default constraints need to be added</param>
        /// <param name="defaultConstraints">Collection containing column names and value</param>
        /// <param name="mainCounter">Counter to create default constraints</param>
        private void AddDefaultConstraintToTable(Table smoTable, List<DefaultKeyConstraint> defaultConstraints, int mainCounter)
        {
            int counter = 1;

            foreach (DefaultKeyConstraint constraint in defaultConstraints)
            {
                // The Default's Name is looked up as a column of the table; names that match no
                // column are passed over without a message.
                Column col = smoTable.Columns[constraint.Name];

                // if column name does not exists in table then continue
                if (col == null) continue;

                // create default constraint
                string constraintName = smoTable.Name + "_" + constraint.Name + "_" + System.DateTime.Now.ToShortDateString().Replace("/", "") + System.DateTime.Now.ToLongTimeString().Replace(":", "").Replace(" ", "");
                // Constraint name is table, underscore, column, underscore and timestamp, such as
                // Items_Status_ followed by the date digits and 20509PM; its text is the Value
                // from the XML, sent to the server by col.Alter.
                col.AddDefaultConstraint(constraintName);
                col.DefaultConstraint.Text = constraint.Value;
                col.Alter();

                counter = counter + counter;
            }

            smoTable.Alter();
        }

        /// <summary>
        /// This method will return SQL Server specific datatype
        /// </summary>
        /// <param name="dataType">LANNERIX Framework specific datatype</param>
        /// <param name="size">Size to be vary as long as length is concerned</param>
        /// <returns>SQL Server specific datatype, or null for an unknown datatype</returns>
        private DataType GetMeSQLDataType(string dataType, int size)
        {
            // Maps the trimmed, upper-cased type name from the XML, so nvarchar and NVarChar both
            // work, onto an SMO DataType; any other name, such as UNIQUEIDENTIFIER or DATETIME2,
            // returns null.
            DataType tempType = null;
            switch (dataType.Trim().ToUpper())
            {
                case "INT":
                    tempType = new DataType(SqlDataType.Int);
                    break;

                case "BIGINT":
                    tempType = new DataType(SqlDataType.BigInt);
                    break;

                // DECIMAL is built without precision or scale, since the XML supplies none and
                // size is not applied to it.
                case "DECIMAL":
                    tempType = new DataType(SqlDataType.Decimal);
                    break;

                case "FLOAT":
                    tempType = new DataType(SqlDataType.Float);
                    break;

                case "MONEY":
                    tempType = new DataType(SqlDataType.Money);
                    break;

                case "SMALLINT":
                    tempType = new DataType(SqlDataType.SmallInt);
                    break;

                case "TINYINT":
                    tempType = new DataType(SqlDataType.TinyInt);
                    break;

                case "VARCHAR":
                    // Size applies only to the four character types: VARCHAR with size 50 becomes
                    // varchar(50), while size 0 or an absent Size uses the constructor without a
                    // length.
                    if (size > 0) tempType = new DataType(SqlDataType.VarChar, size);
                    else tempType = new DataType(SqlDataType.VarChar);
                    break;

                case "NVARCHAR":
                    if (size > 0) tempType = new DataType(SqlDataType.NVarChar, size);
                    else tempType = new DataType(SqlDataType.NVarChar);
                    break;

                case "CHAR":
                    if (size > 0) tempType = new DataType(SqlDataType.Char, size);
                    else tempType = new DataType(SqlDataType.Char);
                    break;

                case "NCHAR":
                    if (size > 0) tempType = new DataType(SqlDataType.NChar, size);
                    else tempType = new DataType(SqlDataType.NChar);
                    break;

                case "TEXT":
                    tempType = new DataType(SqlDataType.Text);
                    break;

                case "NTEXT":
                    tempType = new DataType(SqlDataType.NText);
                    break;

                case "DATE":
                    tempType = new DataType(SqlDataType.Date);
                    break;

                case "DATETIME":
                    tempType = new DataType(SqlDataType.DateTime);
                    break;

                case "BIT":
                    tempType = new DataType(SqlDataType.Bit);
                    break;
                default:
                    break;
            }
            return tempType;
        }

        /// <summary>
        /// This method process the connection string and parses the servername, database name
        /// </summary>
        private void ParseConnectionString()
        {
            // split string
            string[] splits = ConnectionString.Split(new char[] { ';' });
            // Each segment is trimmed, so in Data Source=srv; Initial Catalog=Db the second
            // segment loses its leading space.
            var temp = splits.Select(x => x.Trim());

            foreach (var s in temp)
            {
                // Keys are found by case-sensitive substring in the order shown, so Data Source,
                // Initial Catalog, uid and pwd must be written in exactly that case; other
                // spellings such as Server or User ID are not recognized and leave the property
                // null.
                if (s.Contains("Data Source"))
                {
                    // Everything after the first equals sign is kept as written, so Initial
                    // Catalog=a=b gives a=b, and a segment Data Source = srv keeps a space before
                    // srv.
                    if (s.IndexOf("=") != -1) ServerName = s.Substring(s.IndexOf("=") + 1);
                }
                else if (s.Contains("Initial Catalog"))
                {
                    if (s.IndexOf("=") != -1) DBName = s.Substring(s.IndexOf("=") + 1);
                }
                else if (s.Contains("uid"))
                {
                    if (s.IndexOf("=") != -1) Uid = s.Substring(s.IndexOf("=") + 1);
                }
                else if (s.Contains("pwd"))
                {
                    if (s.IndexOf("=") != -1) Pwd = s.Substring(s.IndexOf("=") + 1);
                }
            }
        }

        /// <summary>
        /// This method will parse the xml and get the data about all those tables that are needed to be altered
        /// </summary>
        /// <param name="xpathNavigator">Navigator object to process xml file</param>
        private void ProcessAlterTableSection(XPathNavigator xpathNavigator)
        {
            try
            {
                // first get all those nodes which consist of alter tables informations
                XPathNodeIterator tables = xpathNavigator.Select("Schema//Tables//Alter//Table");

                // if no table is there
                if (tables.Count == 0) return;

                // process each table
                Dictionary<string, List<TableSchema>> tableCollection = new Dictionary<string, List<TableSchema>>();

                // dictionary to store primary key constraints
                Dictionary<string, List<string>> primaryKeyCollection = new Dictionary<string, List<string>>();

                // dictionary to store foreign key constraints
                Dictionary<string, List<ForeignKeyConstraint>> foreignKeyCollection = new Dictionary<string, List<ForeignKeyConstraint>>();

                // dictionary to store default constraints
                Dictionary<string, List<DefaultKeyConstraint>> defaultKeyCollection = new Dictionary<string, List<DefaultKeyConstraint>>();

                // Parses the Alter section in the same shape as the Create section; the
                // differences are the XPath, the exception type for a column lacking name or type,
                // and the method the result goes to.
                while (tables.MoveNext())
                {
                    // check for name attribute
                    string tableName = tables.Current.GetAttribute("Name", "");
                    if (String.IsNullOrEmpty(tableName))
                    {
                        throw new MissingMemberException("Table name was not provided in alter section of Create xml file.");
                    }

                    if (!tables.Current.HasChildren) continue;

                    XPathNodeIterator childTableInfo = tables.Current.SelectChildren(XPathNodeType.All);

                    while (childTableInfo.MoveNext())
                    {
                        if (childTableInfo.Current.LocalName.Trim().ToUpper() == "COLUMNS")
                        {
                            XPathNodeIterator columnInfo = childTableInfo.Current.SelectChildren(XPathNodeType.All);
                            if (columnInfo.Count > 0)
                            {
                                while (columnInfo.MoveNext())
                                {
                                    string columnName = columnInfo.Current.LocalName;
                                    string columnType = columnInfo.Current.GetAttribute("Type", "");
                                    string allowNull = columnInfo.Current.GetAttribute("AllowNull", "");
                                    string size = columnInfo.Current.GetAttribute("Size", "");

                                    // A column without name or type raises ArgumentNullException
                                    // here, where the Create section raises MissingMemberException
                                    // for the same case.
                                    if (String.IsNullOrEmpty(columnName) || String.IsNullOrEmpty(columnType)) throw new ArgumentNullException("Column name or type was not provided in alter section of Create table xml file.");

                                    #region Add table content to collection

                                    if (!tableCollection.ContainsKey(tableName))
                                    {
                                        List<TableSchema> list = new List<TableSchema>();
                                        tableCollection.Add(tableName, list);
                                    }

                                    TableSchema dbTable = new TableSchema();
                                    dbTable.ColumnName = columnName;
                                    dbTable.ColumnType = columnType;

                                    if (!String.IsNullOrEmpty(allowNull))
                                    {
                                        dbTable.AllowDBNull = allowNull.Trim() == "1" ? true : false;
                                    }

                                    if (!String.IsNullOrEmpty(size))
                                    {
                                        int i = 0;
                                        if (int.TryParse(size, out i))
                                        {
                                            dbTable.ColumnSize = i;
                                        }
                                    }

                                    // A column already in the table is reported later rather than
                                    // failing, so listing it here is harmless.
                                    tableCollection[tableName].Add(dbTable);

                                    #endregion
                                }
                            }
                        }
                        else if (childTableInfo.Current.LocalName.Trim().ToUpper() == "CONSTRAINTS")
                        {
                            XPathNodeIterator columnInfo = childTableInfo.Current.SelectChildren(XPathNodeType.All);

                            if (!primaryKeyCollection.ContainsKey(tableName)) primaryKeyCollection.Add(tableName, new List<string>());
                            if (!foreignKeyCollection.ContainsKey(tableName)) foreignKeyCollection.Add(tableName, new List<ForeignKeyConstraint>());
                            if (!defaultKeyCollection.ContainsKey(tableName)) defaultKeyCollection.Add(tableName, new List<DefaultKeyConstraint>());

                            if (columnInfo.Count > 0)
                            {
                                while (columnInfo.MoveNext())
                                {
                                    // check if this is primary key
                                    if (columnInfo.Current.LocalName.Trim().ToUpper() == "PRIMARYKEY")
                                    {
                                        if (columnInfo.Current.HasChildren)
                                        {
                                            XPathNodeIterator pk = columnInfo.Current.SelectChildren(XPathNodeType.All);
                                            if (pk.Count > 0)
                                            {
                                                while (pk.MoveNext())
                                                {
                                                    if (!String.IsNullOrEmpty(pk.Current.LocalName)) primaryKeyCollection[tableName].Add(pk.Current.LocalName.Trim());
                                                }
                                            }
                                        }
                                    }
                                    // check if this is default constraint
                                    else if (columnInfo.Current.LocalName.Trim().ToUpper() == "DEFAULT")
                                    {
                                        if (columnInfo.Current.HasChildren)
                                        {
                                            XPathNodeIterator pk = columnInfo.Current.SelectChildren(XPathNodeType.All);
                                            if (pk.Count > 0)
                                            {
                                                while (pk.MoveNext())
                                                {
                                                    string defaultName = pk.Current.GetAttribute("Name", "");
                                                    string defaultValue = pk.Current.GetAttribute("Value", "");

                                                    if (String.IsNullOrEmpty(defaultName) || String.IsNullOrEmpty(defaultValue))
                                                    {
                                                        throw new MissingFieldException("Data is missing in Default section of alter table section of Create Table xml file.");
                                                    }

                                                    defaultKeyCollection[tableName].Add(new DefaultKeyConstraint() { Name = defaultName, Value = defaultValue });
                                                }
                                            }
                                        }
                                    }
                                    // check if this is foreign key
                                    else if (columnInfo.Current.LocalName.Trim().ToUpper() == "FOREIGNKEY")
                                    {
                                        if (columnInfo.Current.HasChildren)
                                        {
                                            XPathNodeIterator pk = columnInfo.Current.SelectChildren(XPathNodeType.All);
                                            if (pk.Count > 0)
                                            {
                                                ForeignKeyConstraint foreignKey = new ForeignKeyConstraint();

                                                while (pk.MoveNext())
                                                {
                                                    if (pk.Current.LocalName.Trim().ToUpper() == "PRIMARYTABLE")
                                                    {
                                                        foreignKey.PrimaryKeyTable = pk.Current.Value;
                                                    }
                                                    else if (pk.Current.LocalName.Trim().ToUpper() == "PRIMARYTABLECOLUMN")
                                                    {
                                                        foreignKey.PrimaryKeyColumn = pk.Current.Value;
                                                    }
                                                    else if (pk.Current.LocalName.Trim().ToUpper() == "FOREIGNTABLE")
                                                    {
                                                        foreignKey.ForeignKeyTable = pk.Current.Value;
                                                    }
                                                    else if (pk.Current.LocalName.Trim().ToUpper() == "FOREIGNTABLECOLUMN")
                                                    {
                                                        foreignKey.ForeignKeyColumn = pk.Current.Value;
                                                    }
                                                }

                                                if (String.IsNullOrEmpty(foreignKey.PrimaryKeyTable) || String.IsNullOrEmpty(foreignKey.PrimaryKeyColumn) || String.IsNullOrEmpty(foreignKey.ForeignKeyTable) || String.IsNullOrEmpty(foreignKey.ForeignKeyColumn))
                                                {
                                                    throw new MissingFieldException("Data is missing in ForeignKey section of alter table section of Ceate Table xml file.");
                                                }

                                                foreignKeyCollection[tableName].Add(foreignKey);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Alter entries are keyed by name plus Alter and are separate from the Create
                // entries for the same table.
                AlterTablesInDatabase(tableCollection, primaryKeyCollection, foreignKeyCollection, defaultKeyCollection);
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                throw;
            }
        }

        /// <summary>
        /// This method will alter the existing table by adding new columns as required
        /// </summary>
        /// <param name="tables">Table collection along along with columns</param>
        /// <param name="primaryKeys">Primary key columns information</param>
        /// <param name="foreignKeys">Fofeign key columns information</param>
        /// <param name="defaultKeys">Default key columns information</param>
        private void AlterTablesInDatabase(IDictionary<string, List<TableSchema>> tables, Dictionary<string, List<string>> primaryKeys, Dictionary<string, List<ForeignKeyConstraint>> foreignKeys, Dictionary<string, List<DefaultKeyConstraint>> defaultKeys)
        {
            // Adds missing columns to tables that already exist, then applies primary keys,
            // foreign keys and defaults; unlike table creation, the constraint passes consult no
            // import entry and act on every listed table found in the database. With no parsed
            // columns at all, nothing happens, constraints included.
            if (tables.Count == 0) return;

            Server server = CreateServer();
            if (server.Databases[DBName] == null) throw new InvalidOperationException("Database does not exists on the server. Can not continue import module operations");

            Database dataBase = server.Databases[DBName];

            foreach (var table in tables)
            {
                // get import module entity
                ModulesImport importEntity = ImportList.Where(x => x.ItemKey == table.Key.Trim() + KEY_TABLE_ALTER).FirstOrDefault();

                // if table does not exists, continue
                if (importEntity.ItemValidationStatus == ImportItemStatus.TableDoesNotExists) continue;

                // check if table exists in database
                Table smoTable = dataBase.Tables[table.Key];
                // A table flagged TableDoesNotExists is skipped silently; one the list did not
                // flag but the database lacks gets a message appended and is skipped too.
                if (smoTable == null)
                {
                    importEntity.Process = importEntity.Process + P2Translator.GetResource("TableDoesNotExists");
                    continue;
                }

                // Process is reset only once the table is found, so the message appended for a
                // missing table keeps the entry's earlier text.
                importEntity.Process = P2Translator.GetResource("TableUpdating");
                foreach (TableSchema ts in table.Value)
                {
                    // check if table contains this column
                    if (smoTable.Columns[ts.ColumnName] != null)
                    {
                        // An existing column is never changed: its type, size and nullability from
                        // the XML are ignored and a formatted message with the column as the first
                        // argument and the table as the second is appended.
                        importEntity.Process = importEntity.Process + String.Format(P2Translator.GetResource("ColumnAlreadyExists"), ts.ColumnName, smoTable.Name);
                        continue;
                    }

                    DataType dt = GetMeSQLDataType(ts.ColumnType, ts.ColumnSize);
                    Column colSql = new Column(smoTable, ts.ColumnName, dt);
                    colSql.Nullable = ts.AllowDBNull;
                    smoTable.Columns.Add(colSql);
                }
                // All new columns go out in one Alter call; SQL Server rejects a new non-nullable
                // column without a default on a table that holds rows, and that error leaves the
                // loop and skips every constraint pass.
                smoTable.Alter();
                importEntity.Process = importEntity.Process + P2Translator.GetResource("TableUpdated");
            }

            #region Create primary keys

            // counter passed on to primary key creation
            int counter = 1;

            // count for primary keys
            foreach (var primarykey in primaryKeys)
            {
                if (primarykey.Value.Count == 0) continue;

                // check whether this table exists in database
                Table smoTable = dataBase.Tables[primarykey.Key];
                // These passes also cover tables skipped above as TableDoesNotExists, as long as
                // they are present in the database.
                if (smoTable == null)
                {
                    continue;
                }

                AddPrimaryKeyToTable(smoTable, primarykey.Value, counter);
                counter += counter;
            }

            #endregion

            #region Create foreign keys

            // keep counter to automatically create foreign key
            counter = 1;

            // count for foreign keys
            foreach (var foreignKey in foreignKeys)
            {
                if (foreignKey.Value.Count == 0) continue;

                // check whether this table exists in database
                Table smoTable = dataBase.Tables[foreignKey.Key];
                if (smoTable == null)
                {
                    continue;
                }

                AddForeignKeysToTable(smoTable, foreignKey.Value, counter);
                counter += counter;
            }

            #endregion

            #region Default constraints

            // counter passed on to default constraint creation
            counter = 1;

            // count for default constraints
            foreach (var defaultKey in defaultKeys)
            {
                if (defaultKey.Value.Count == 0) continue;

                // check whether this table exists in database
                Table smoTable = dataBase.Tables[defaultKey.Key];
                if (smoTable == null)
                {
                    continue;
                }

                AddDefaultConstraintToTable(smoTable, defaultKey.Value, counter);
                counter += counter;
            }

            #endregion
        }

        /// <summary>
        /// This method will parse the xml to get view information
        /// </summary>
        /// <param name="xpathNavigator">Navigator object to process xml file</param>
        private void ProcessViewSection(XPathNavigator xpathNavigator)
        {
            try
            {
                // first get all those nodes which consist of view informations
                XPathNodeIterator views = xpathNavigator.Select("Schema//Views//View");

                // if no view is there
                if (views.Count == 0) return;

                Dictionary<string, string> viewCollection = new Dictionary<string, string>();

                // Each View needs a Name and a first child whose text is the query that follows
                // AS; the child's string value is used, so a CDATA section keeps characters such
                // as < intact.
                while (views.MoveNext())
                {
                    string viewName = views.Current.GetAttribute("Name", "");
                    if (String.IsNullOrEmpty(viewName)) throw new MissingMemberException("View name was not provided in view node of Create Xml file.");

                    // it should have child element
                    if (!views.Current.HasChildren) throw new MissingMemberException("View body was not provided in view node of Create Xml file.");

                    // view body procedure
                    views.Current.MoveToFirstChild();
                    // If the first child is a text node directly inside View, its value is that
                    // text itself.
                    string viewBody = views.Current.Value;
                    if (String.IsNullOrEmpty(viewBody)) throw new MissingMemberException("View body was not provided in view node of Create Xml file.");

                    // A second View with the same name is ignored, so the first body wins.
                    if (!viewCollection.ContainsKey(viewName)) viewCollection.Add(viewName, viewBody);
                }
                AddViewsInDatabase(viewCollection);
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                throw;
            }
        }

        /// <summary>
        /// This method will store all views to database Dictionary
        /// </summary>
        /// <param name="viewDictionary">Dictionary containing view collection</param>
        private void AddViewsInDatabase(Dictionary<string, string> viewDictionary)
        {
            if (viewDictionary.Count == 0) return;

            // declare server object
            Server server = CreateServer();
            if (server.Databases[DBName] == null) throw new InvalidOperationException("Database does not exists on the server. Can not continue import module operations");

            //get the actual database on which operation needs to be taken
            Database dataBase = server.Databases[DBName];
            if (dataBase == null) throw new InvalidOperationException("Database does not exists on the server. Can not continue import module operations");

            // iterate through all the views and create objects
            foreach (var viewItem in viewDictionary)
            {
                Microsoft.SqlServer.Management.Smo.View smoView = null;
                // Views are matched by trimmed bare name with no suffix, and FirstOrDefault takes
                // the first entry having that key.
                ModulesImport importEntity = ImportList.Where(x => x.ItemKey == viewItem.Key.Trim()).FirstOrDefault();

                // if view already exists and action is keep
                if (importEntity.ItemValidationStatus == ImportItemStatus.AlreadyExists && importEntity.ActionToBeTaken == KEEP_CURRENT)
                {
                    continue;
                }
                importEntity.Process = P2Translator.GetResource("ViewCreating");

                // if view already exists and action is replace
                if (importEntity.ItemValidationStatus == ImportItemStatus.AlreadyExists && importEntity.ActionToBeTaken == REPLACE)
                {
                    // On Replace the existing view, if present, is renamed with the timestamp
                    // suffix so it remains as a backup, and the new view takes the original name.
                    Microsoft.SqlServer.Management.Smo.View viewItemObj = dataBase.Views[viewItem.Key.Trim()];
                    if (viewItemObj != null)
                    {
                        importEntity.Process = importEntity.Process + P2Translator.GetResource("ViewBacking");
                        viewItemObj.Rename(viewItemObj.Name + System.DateTime.Now.ToShortDateString().Replace("/", "") + System.DateTime.Now.ToLongTimeString().Replace(":", "").Replace(" ", ""));
                    }
                }

                smoView = new Microsoft.SqlServer.Management.Smo.View(dataBase, viewItem.Key);
                // The header fixes the schema to dbo and the XML body is appended after AS, so the
                // XML holds only the query.
                smoView.TextHeader = "CREATE VIEW [dbo].[" + viewItem.Key + "] AS";
                smoView.TextBody = viewItem.Value;
                // A failed Create propagates, and views later in the dictionary are not created.
                smoView.Create();

                importEntity.Process = importEntity.Process + P2Translator.GetResource("ViewCreated");
            }
        }

        /// <summary>
        /// This method will process xml file create sps
        /// </summary>
        /// <param name="xpathNavigator">Navigator object to process xml file</param>
        private void ProcessStoredProcSection(XPathNavigator xpathNavigator)
        {
            try
            {
                // first get all those nodes which consist of stored procedure informations
                XPathNodeIterator storedProcs = xpathNavigator.Select("Schema//StoredProcs//StoredProc");

                // if no stored procedure is there
                if (storedProcs.Count == 0) return;

                // dictionary to store the collection of stored procedure
                Dictionary<string, StoredProcSchema> storedProcSchema = new Dictionary<string, StoredProcSchema>();

                // Expected shape: a StoredProc element with a Name, whose first child holds one
                // element per parameter with attributes Name, Type and optional Size and Out, and
                // whose next sibling carries the body text that follows AS.
                while (storedProcs.MoveNext())
                {
                    string storedProcName = storedProcs.Current.GetAttribute("Name", "");
                    if (String.IsNullOrEmpty(storedProcName)) throw new MissingMemberException("Stored procedure name was not provided in StoredProc section of Create Xml file.");

                    // it should have child element
                    if (!storedProcs.Current.HasChildren) throw new MissingMemberException("Stored procedure's parameters or body was not provided in StoredProc node of Create Xml file.");

                    // A repeated name reuses the same schema, so parameters of both elements
                    // accumulate and the later body replaces the earlier one.
                    if (!storedProcSchema.ContainsKey(storedProcName)) storedProcSchema.Add(storedProcName, new StoredProcSchema());

                    // stored proc procedure
                    storedProcs.Current.MoveToFirstChild();

                    // process parameters
                    if (storedProcs.Current.HasChildren)
                    {
                        XPathNodeIterator parameters = storedProcs.Current.SelectChildren(XPathNodeType.All);
                        while (parameters.MoveNext())
                        {
                            // Children without attributes are skipped, which also passes over text
                            // and comment nodes.
                            if (!parameters.Current.HasAttributes) continue;

                            string paramName = parameters.Current.GetAttribute("Name", "");
                            string paramType = parameters.Current.GetAttribute("Type", "");
                            string paramSize = parameters.Current.GetAttribute("Size", "");
                            string paramOut = parameters.Current.GetAttribute("Out", "");
                            if (String.IsNullOrEmpty(paramName) || String.IsNullOrEmpty(paramType)) throw new MissingMemberException("Either parameter name or type was not provided in StoredProc node in Create XML file.");

                            ProcParameter proc = new ProcParameter();
                            proc.ParameterName = paramName;
                            proc.ParameterType = paramType;
                            // Out is true only for the text true in any letter case; a missing
                            // attribute keeps ProcParameter's default, and any other value gives
                            // false.
                            if (!String.IsNullOrEmpty(paramOut)) proc.IsOutputParameter = paramOut.Trim().ToUpper() == "TRUE" ? true : false;
                            int size = 0;
                            // A missing Size arrives as an empty string, TryParse fails on it and
                            // the size stays at its default.
                            if (int.TryParse(paramSize, out size)) proc.ParameterSize = size;

                            storedProcSchema[storedProcName].Parameters.Add(proc);
                        }
                    }

                    // body procedure
                    storedProcs.Current.MoveToNext();
                    // If the first child has no following sibling, MoveToNext returns false
                    // without moving, so the first child's own text becomes the body.
                    string storedProcBody = storedProcs.Current.Value;
                    if (String.IsNullOrEmpty(storedProcBody)) throw new MissingMemberException("Stored procedure body was not provided in StoredProc node of Create Xml file.");

                    storedProcSchema[storedProcName].BodyText = storedProcBody;
                }
                AddStoredProceduresInDatabase(storedProcSchema);
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                throw;
            }
        }

        /// <summary>
        /// This method will store all stored procedures to database onto the database connection
        /// </summary>
        /// <param name="storedProcDictionary">Dictionary containing all stored procedure from xml file</param>
        private void AddStoredProceduresInDatabase(Dictionary<string, StoredProcSchema> storedProcDictionary)
        {
            if (storedProcDictionary.Count == 0) return;

            // declare server object
            Server server = CreateServer();
            if (server.Databases[DBName] == null) throw new InvalidOperationException("Database does not exists on the server. Can not continue import module operations");

            //get the actual database on which operation needs to be taken
            Database dataBase = server.Databases[DBName];
            if (dataBase == null) throw new InvalidOperationException("Database does not exists on the server. Can not continue import module operations");

            // iterate through all the stored procedures and create objects
            foreach (var storedProcItem in storedProcDictionary)
            {
                StoredProcedure smoStoredProc = null;
                // Procedures are matched by trimmed bare name, taking the first entry with that
                // key.
                ModulesImport importEntity = ImportList.Where(x => x.ItemKey == storedProcItem.Key.Trim()).FirstOrDefault();

                // if stored procedure already exists and action is keep
                if (importEntity.ItemValidationStatus == ImportItemStatus.AlreadyExists && importEntity.ActionToBeTaken == KEEP_CURRENT)
                {
                    continue;
                }

                importEntity.Process = P2Translator.GetResource("SPCreating");

                // if stored procedure already exists and action is replace
                if (importEntity.ItemValidationStatus == ImportItemStatus.AlreadyExists && importEntity.ActionToBeTaken == REPLACE)
                {
                    StoredProcedure spName = dataBase.StoredProcedures[storedProcItem.Key.Trim()];
                    if (spName != null)
                    {
                        importEntity.Process = importEntity.Process + P2Translator.GetResource("SPBacking");
                        // The old procedure is kept under its name plus the timestamp suffix, and
                        // the new one takes the original name.
                        spName.Rename(spName.Name + System.DateTime.Now.ToShortDateString().Replace("/", "") + System.DateTime.Now.ToLongTimeString().Replace(":", "").Replace(" ", ""));
                    }
                }

                smoStoredProc = new StoredProcedure(dataBase, storedProcItem.Key);
                // With TextMode off SMO builds the CREATE PROCEDURE header itself from the name
                // and the Parameters collection, so TextBody must hold only the statements after
                // AS.
                smoStoredProc.TextMode = false;
                // The procedure is first created with ANSI_NULLS and QUOTED_IDENTIFIER off, the
                // settings SQL Server stores with it.
                smoStoredProc.AnsiNullsStatus = false;
                smoStoredProc.QuotedIdentifierStatus = false;
                smoStoredProc.TextBody = storedProcItem.Value.BodyText;

                if (storedProcItem.Value.Parameters.Count > 0)
                {
                    foreach (ProcParameter item in storedProcItem.Value.Parameters)
                    {
                        StoredProcedureParameter smoStoredProcParam = new StoredProcedureParameter(smoStoredProc, item.ParameterName);
                        // A parameter type outside GetMeSQLDataType's list gives a null DataType
                        // here.
                        smoStoredProcParam.DataType = GetMeSQLDataType(item.ParameterType, item.ParameterSize);
                        smoStoredProcParam.IsOutputParameter = item.IsOutputParameter;
                        smoStoredProc.Parameters.Add(smoStoredProcParam);
                    }
                }

                smoStoredProc.Create();
                // After creation QuotedIdentifierStatus is switched on and Alter re-issues the
                // procedure, so the stored setting ends up ON while ANSI_NULLS stays OFF; the body
                // is thus parsed once under each setting.
                smoStoredProc.QuotedIdentifierStatus = true;
                smoStoredProc.Alter();

                importEntity.Process = importEntity.Process + P2Translator.GetResource("SPCreated");
            }
        }

        /// <summary>
        /// This method will parse the create xml file and process function creation it
        /// </summary>
        /// <param name="xpathNavigator">Navigator object to process xml file</param>
        private void ProcessFunctionSection(XPathNavigator xpathNavigator)
        {
            try
            {
                // first get all those nodes which consist of function informations
                XPathNodeIterator functions = xpathNavigator.Select("Schema//Functions//Function");

                // if no functions is there
                if (functions.Count == 0) return;

                // dictionary to store the collection of functions
                Dictionary<string, FunctionSchema> functionSchema = new Dictionary<string, FunctionSchema>();

                while (functions.MoveNext())
                {
                    string functionName = functions.Current.GetAttribute("Name", "");
                    string functionType = functions.Current.GetAttribute("Type", "");
                    string functionReturnType = functions.Current.GetAttribute("DataType", "");
                    string functionReturnTypeSize = functions.Current.GetAttribute("Size", "");
                    // Name, Type and DataType must all be present; Size is optional.
                    if (String.IsNullOrEmpty(functionName) || String.IsNullOrEmpty(functionType) || String.IsNullOrEmpty(functionReturnType)) throw new MissingMemberException("Eitehr function name, type or datatype was not provided in Functions section of Create Xml file.");

                    // it should have child element
                    if (!functions.Current.HasChildren) throw new MissingMemberException("Function's parameters or body was not provided in Functions node of Create Xml file.");

                    // A repeated function name reuses the same schema, so its parameters
                    // accumulate and the later attributes and body overwrite the earlier.
                    if (!functionSchema.ContainsKey(functionName)) functionSchema.Add(functionName, new FunctionSchema());

                    // set function information
                    functionSchema[functionName].FunctionType = functionType;
                    functionSchema[functionName].FunctionReturnDataType = functionReturnType;
                    if (!String.IsNullOrEmpty(functionReturnTypeSize))
                    {
                        int i = 0;
                        // The return size is stored only when it parses as an integer and affects
                        // the return type only for character types.
                        if (int.TryParse(functionReturnTypeSize, out i)) functionSchema[functionName].FunctionReturnDataTypeSize = i;
                    }

                    // function procedure
                    functions.Current.MoveToFirstChild();

                    // process parameters
                    if (functions.Current.HasChildren)
                    {
                        XPathNodeIterator parameters = functions.Current.SelectChildren(XPathNodeType.All);
                        while (parameters.MoveNext())
                        {
                            if (!parameters.Current.HasAttributes) continue;

                            string paramName = parameters.Current.GetAttribute("Name", "");
                            string paramType = parameters.Current.GetAttribute("Type", "");
                            string paramSize = parameters.Current.GetAttribute("Size", "");
                            string paramOut = parameters.Current.GetAttribute("Out", "");
                            if (String.IsNullOrEmpty(paramName) || String.IsNullOrEmpty(paramType)) throw new MissingMemberException("Either parameter name or type was not provided in Function node in Create XML file.");

                            ProcParameter proc = new ProcParameter();
                            proc.ParameterName = paramName;
                            proc.ParameterType = paramType;
                            // Out is parsed as for procedures, but only each parameter's name and
                            // data type reach the function definition below.
                            if (!String.IsNullOrEmpty(paramOut)) proc.IsOutputParameter = paramOut.Trim().ToUpper() == "TRUE" ? true : false;
                            int size = 0;
                            if (int.TryParse(paramSize, out size)) proc.ParameterSize = size;

                            functionSchema[functionName].Parameters.Add(proc);
                        }
                    }

                    // body procedure
                    functions.Current.MoveToNext();
                    string functionBody = functions.Current.Value;
                    if (String.IsNullOrEmpty(functionBody)) throw new MissingMemberException("Function body was not provided in Function node of Create Xml file.");

                    functionSchema[functionName].BodyText = functionBody;
                }
                AddFunctionsInDatabase(functionSchema);
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                throw;
            }
        }

        /// <summary>
        /// This method will add functions in database
        /// </summary>
        /// <param name="functionDictionary">Dictionary containing all functions from xml file</param>
        private void AddFunctionsInDatabase(Dictionary<string, FunctionSchema> functionDictionary)
        {
            if (functionDictionary.Count == 0) return;

            // declare server object
            Server server = CreateServer();
            if (server.Databases[DBName] == null) throw new InvalidOperationException("Database does not exists on the server. Can not continue import module operations");

            //get the actual database on which operation needs to be taken
            Database dataBase = server.Databases[DBName];
            if (dataBase == null) throw new InvalidOperationException("Database does not exists on the server. Can not continue import module operations");

            // iterate through all the functions and create objects
            foreach (var functionItem in functionDictionary)
            {
                UserDefinedFunction smoFunction = null;
                // Functions are matched by trimmed bare name, taking the first entry with that
                // key.
                ModulesImport importEntity = ImportList.Where(x => x.ItemKey == functionItem.Key.Trim()).FirstOrDefault();

                // if function already exists and action is keep
                if (importEntity.ItemValidationStatus == ImportItemStatus.AlreadyExists && importEntity.ActionToBeTaken == KEEP_CURRENT)
                {
                    continue;
                }

                importEntity.Process = P2Translator.GetResource("FNCreating");

                // if function already exists and action is replace
                if (importEntity.ItemValidationStatus == ImportItemStatus.AlreadyExists && importEntity.ActionToBeTaken == REPLACE)
                {
                    UserDefinedFunction spName = dataBase.UserDefinedFunctions[functionItem.Key.Trim()];
                    if (spName != null)
                    {
                        importEntity.Process = importEntity.Process + P2Translator.GetResource("FNBacking");
                        // The old function is kept under its name plus the timestamp suffix, and
                        // the new one takes the original name.
                        spName.Rename(spName.Name + System.DateTime.Now.ToShortDateString().Replace("/", "") + System.DateTime.Now.ToLongTimeString().Replace(":", "").Replace(" ", ""));
                    }
                }

                smoFunction = new UserDefinedFunction(dataBase, functionItem.Key);
                // As with procedures, SMO writes the header from name, parameters and return type,
                // so TextBody holds only what follows AS.
                smoFunction.TextMode = false;
                smoFunction.AnsiNullsStatus = false;
                smoFunction.QuotedIdentifierStatus = false;
                smoFunction.ImplementationType = ImplementationType.TransactSql;
                // Caller execution context and T-SQL implementation are set for every function;
                // FunctionType comes from the schema's FunctionUserDefinedype property.
                smoFunction.ExecutionContext = ExecutionContext.Caller;
                smoFunction.FunctionType = functionItem.Value.FunctionUserDefinedype;
                smoFunction.TextBody = functionItem.Value.BodyText;
                // The return type is set only when DataType maps to a known type; otherwise
                // smoFunction.DataType is left unset.
                if (!String.IsNullOrEmpty(functionItem.Value.FunctionReturnDataType))
                {
                    DataType tempType = GetMeSQLDataType(functionItem.Value.FunctionReturnDataType, functionItem.Value.FunctionReturnDataTypeSize);
                    if (tempType != null) smoFunction.DataType = tempType;
                }

                if (functionItem.Value.Parameters.Count > 0)
                {
                    foreach (ProcParameter item in functionItem.Value.Parameters)
                    {
                        UserDefinedFunctionParameter smofunctionParam = new UserDefinedFunctionParameter(smoFunction, item.ParameterName);
                        smofunctionParam.DataType = GetMeSQLDataType(item.ParameterType, item.ParameterSize);
                        smoFunction.Parameters.Add(smofunctionParam);
                    }
                }

                // Unlike procedures, functions are created once with both settings off and not
                // altered afterwards.
                smoFunction.Create();

                importEntity.Process = importEntity.Process + P2Translator.GetResource("FNCreated");
            }
        }

        /// <summary>
        /// This method will parse the insert data section of data xml file
        /// </summary>
        /// <param name="xpathNavigator">Navigator object to process xml file</param>
        private void ProcessInsertDataSection(XPathNavigator xpathNavigator)
        {
            try
            {
                // first get all those nodes which consist of insert data informations
                XPathNodeIterator tables = xpathNavigator.Select("Data//Insert//Table");

                // if no table is there
                if (tables.Count == 0) return;

                // dictionary to store the collection of tables for data insert
                Dictionary<string, List<RowInfo>> tableDictionary = new Dictionary<string, List<RowInfo>>();

                // Expected shape under Data and Insert: a Table element with a Name, each child a
                // row, and each row's children columns named after the column, holding the value
                // as text and a Type attribute.
                while (tables.MoveNext())
                {
                    string tableName = tables.Current.GetAttribute("Name", "");
                    if (String.IsNullOrEmpty(tableName)) throw new MissingMemberException("Table name was not provided in Insert section of Update Xml file.");

                    // it should have child element
                    if (!tables.Current.HasChildren) continue;

                    if (!tableDictionary.ContainsKey(tableName)) tableDictionary.Add(tableName, new List<RowInfo>());

                    XPathNodeIterator rows = tables.Current.SelectChildren(XPathNodeType.All);
                    while (rows.MoveNext())
                    {
                        // A row element without children adds no row.
                        if (!rows.Current.HasChildren) continue;

                        XPathNodeIterator row = rows.Current.SelectChildren(XPathNodeType.All);

                        RowInfo rowInfo = new RowInfo();
                        while (row.MoveNext())
                        {
                            string colName = row.Current.LocalName;
                            string colVal = row.Current.Value;
                            string colType = row.Current.GetAttribute("Type", "");
                            
                            // Name, value and Type are all required, so a column cannot be
                            // inserted with an empty string value, and a comment or text node
                            // inside a row, having no local name, also raises this exception.
                            if (String.IsNullOrEmpty(colName) || String.IsNullOrEmpty(colVal) || String.IsNullOrEmpty(colType)) throw new MissingMemberException("Column name, value or type was not provided in Row section of Update XML file.");

                            // ColumnValueTypeString keeps the Type text; the SQL builders later
                            // branch on ColumnInfo's ColumnValueType.
                            rowInfo.RowData.Add(new ColumnInfo() { ColumnName = colName, ColumnValue = colVal, ColumnValueTypeString = colType });
                        }

                        tableDictionary[tableName].Add(rowInfo);
                    }
                }

                // Database work starts only after the whole Insert section parsed, so a parse
                // error means no row is inserted.
                AddDataInDatabase(tableDictionary);
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                throw;
            }
        }

        /// <summary>
        /// This method will parse the update data section of data xml file
        /// </summary>
        /// <param name="xpathNavigator">Navigator object to process xml file</param>
        private void ProcessUpdateDataSection(XPathNavigator xpathNavigator)
        {
            try
            {
                // first get all those nodes which consist of update data informations
                XPathNodeIterator tables = xpathNavigator.Select("Data//Update//Table");

                // if no table is there
                if (tables.Count == 0) return;

                // dictionary to store the collection of columns for data update
                Dictionary<string, List<UpdateStatement>> tableDictionary = new Dictionary<string, List<UpdateStatement>>();

                // Expected shape under Data and Update: a Table with a Name whose children are
                // rows; in each row the first child lists Set columns and its next sibling lists
                // Where columns, each column element carrying its value as text and a Type
                // attribute.
                while (tables.MoveNext())
                {
                    string tableName = tables.Current.GetAttribute("Name", "");
                    if (String.IsNullOrEmpty(tableName)) throw new MissingMemberException("Table name was not provided in Update section of Update Xml file.");

                    // it should have child element
                    if (!tables.Current.HasChildren) continue;

                    if (!tableDictionary.ContainsKey(tableName)) tableDictionary.Add(tableName, new List<UpdateStatement>());

                    XPathNodeIterator rows = tables.Current.SelectChildren(XPathNodeType.All);
                    if (rows.Count > 0)
                    {
                        while (rows.MoveNext())
                        {
                            if (!rows.Current.HasChildren) continue;

                            // The row is cloned before moving, so stepping into its Set and Where
                            // children does not shift the rows iterator.
                            XPathNavigator rowNav = rows.Current.Clone();
                            rowNav.MoveToFirstChild();

                            // A row whose first child has no children is skipped, so an update
                            // without Set columns is dropped before its Where part is read.
                            if (!rowNav.HasChildren) continue;

                            UpdateStatement updateStatement = new UpdateStatement();

                            // process set section
                            XPathNodeIterator setData = rowNav.SelectChildren(XPathNodeType.All);

                            if (setData.Count > 0)
                            {
                                while (setData.MoveNext())
                                {
                                    string colName = setData.Current.LocalName;
                                    string colVal = setData.Current.Value;
                                    string colType = setData.Current.GetAttribute("Type", "");

                                    if (String.IsNullOrEmpty(colName) || String.IsNullOrEmpty(colVal) || String.IsNullOrEmpty(colType)) throw new MissingMemberException("Column information was not provided in Set section of Update XML file.");

                                    updateStatement.SetStatementValue.Add(new ColumnInfo() { ColumnName = colName, ColumnValue = colVal, ColumnValueTypeString = colType });
                                }
                            }

                            // process where section
                            rowNav.MoveToNext();

                            // A missing Where sibling leaves rowNav on the Set element, since
                            // MoveToNext does not move when there is no sibling, so the Set
                            // columns are then read again as conditions; an empty Where element
                            // skips the row.
                            if (!rowNav.HasChildren) continue;

                            XPathNodeIterator whereData = rowNav.SelectChildren(XPathNodeType.All);

                            if (whereData.Count > 0)
                            {
                                while (whereData.MoveNext())
                                {
                                    string colName = whereData.Current.LocalName;
                                    string colVal = whereData.Current.Value;
                                    string colType = whereData.Current.GetAttribute("Type", "");

                                    if (String.IsNullOrEmpty(colName) || String.IsNullOrEmpty(colVal) || String.IsNullOrEmpty(colType)) throw new MissingMemberException("Column information was not provided in Where section of Update XML file.");

                                    updateStatement.WhereStatementValue.Add(new ColumnInfo() { ColumnName = colName, ColumnValue = colVal, ColumnValueTypeString = colType });
                                }
                            }

                            tableDictionary[tableName].Add(updateStatement);
                        }
                    }
                }

                UpdateDataInDatabase(tableDictionary);
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name));
                throw;
            }
        }

        /// <summary>
        /// This method will add data in database
        /// </summary>
        /// <param name="rowCollection">Rows to be inserted per table</param>
        private void AddDataInDatabase(Dictionary<string, List<RowInfo>> rowCollection)
        {
            if (rowCollection.Count == 0) return;

            // declare server object
            Server server = CreateServer();
            if (server.Databases[DBName] == null) throw new InvalidOperationException("Database does not exists on the server. Can not continue import module operations");

            //get the actual database on which operation needs to be taken
            Database dataBase = server.Databases[DBName];
            if (dataBase == null) throw new InvalidOperationException("Database does not exists on the server. Can not continue import module operations");

            // iterate through all the tables and insert the rows
            foreach (var tableItem in rowCollection)
            {
                if (tableItem.Value.Count == 0) continue;

                // Entries are keyed by table name plus InsertData; TableDoesNotExists replaces the
                // Process text and skips every row of that table.
                ModulesImport importEntity = ImportList.Where(x => x.ItemKey == tableItem.Key.Trim() + KEY_TABLE_INSERT_DATA).FirstOrDefault();
                if (importEntity.ItemValidationStatus == ImportItemStatus.TableDoesNotExists)
                {
                    importEntity.Process = P2Translator.GetResource("TableDoesNotExists");
                    continue;
                }

                importEntity.Process = P2Translator.GetResource("DataAdding");
                Table dbTable = dataBase.Tables[tableItem.Key];

                foreach (RowInfo row in tableItem.Value)
                {
                    if (row.RowData.Count == 0) continue;

                    StringBuilder insertStatement = new StringBuilder();
                    // The table name has any ] doubled; column names are wrapped in brackets as
                    // given.
                    insertStatement.Append(String.Format("Insert Into [{0}] (", tableItem.Key.Replace("]", "]]")));

                    int count = 0;
                    // Column list and value list are built from the same RowData in the same
                    // order, so they line up position by position.
                    foreach (ColumnInfo col in row.RowData)
                    {
                        if (count == 0) insertStatement.Append("[" + col.ColumnName + "]");
                        else insertStatement.Append(", [" + col.ColumnName + "]");
                        count++;
                    }

                    insertStatement.Append(") Values(");

                    count = 0;
                    foreach (ColumnInfo col in row.RowData)
                    {
                        // Example: table Items with Code as text A'B and Qty as numeric 5 becomes
                        // Insert Into [Items] ([Code], [Qty]) Values('A''B', 5).
                        if (count == 0) insertStatement.Append(GetMeStatementForInsertDataInColumn(col));
                        else insertStatement.Append(", " + GetMeStatementForInsertDataInColumn(col));
                        count++;
                    }

                    insertStatement.Append(")");

                    // Each row runs as its own statement; a failing row is skipped without a
                    // message, and Process ends as DataAdded if any row of the table succeeded,
                    // otherwise it stays DataAdding.
                    try
                    {
                        dataBase.ExecuteNonQuery(insertStatement.ToString());
                        importEntity.Process = P2Translator.GetResource("DataAdded");
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// This method will update data in database
        /// </summary>
        /// <param name="updateStatements">Update statements per table</param>
        private void UpdateDataInDatabase(Dictionary<string, List<UpdateStatement>> updateStatements)
        {
            if (updateStatements.Count == 0) return;

            // declare server object
            Server server = CreateServer();
            if (server.Databases[DBName] == null) throw new InvalidOperationException("Database does not exists on the server. Can not continue import module operations");

            //get the actual database on which operation needs to be taken
            Database dataBase = server.Databases[DBName];
            if (dataBase == null) throw new InvalidOperationException("Database does not exists on the server. Can not continue import module operations");

            // iterate through all the tables and update the rows
            foreach (var updateItem in updateStatements)
            {
                if (updateItem.Value.Count == 0) continue;

                // Entries are keyed by table name plus UpdateData; TableDoesNotExists replaces the
                // Process text and skips the table's statements.
                ModulesImport importEntity = ImportList.Where(x => x.ItemKey == updateItem.Key.Trim() + KEY_TABLE_UPDATE_DATA).FirstOrDefault();
                if (importEntity.ItemValidationStatus == ImportItemStatus.TableDoesNotExists)
                {
                    importEntity.Process = P2Translator.GetResource("TableDoesNotExists");
                    continue;
                }

                importEntity.Process = P2Translator.GetResource("DataUpdating");
                foreach (UpdateStatement updateStatement in updateItem.Value)
                {
                    // Both lists need at least one column, so every statement sent carries a Where
                    // clause.
                    if (updateStatement.SetStatementValue.Count == 0 || updateStatement.WhereStatementValue.Count == 0) continue;

                    StringBuilder updateStmnt = new StringBuilder();
                    // Example: Set Price numeric 9 and Name text A'B, Where Id numeric 3 on table
                    // Items gives Update [Items] Set [Price] = 9, [Name] = 'A''B' Where [Id] = 3,
                    // with further Where columns joined by And.
                    updateStmnt.Append(String.Format("Update [{0}] Set ", updateItem.Key.Replace("]", "]]")));

                    int count = 0;
                    foreach (ColumnInfo col in updateStatement.SetStatementValue)
                    {
                        if (count == 0) updateStmnt.Append(GetMeStatementForUpdateDataInColumn(col));
                        else updateStmnt.Append(", " + GetMeStatementForUpdateDataInColumn(col));
                        count++;
                    }

                    // reset the counter
                    count = 0;

                    updateStmnt.Append(" Where ");
                    foreach (ColumnInfo col in updateStatement.WhereStatementValue)
                    {
                        if (count == 0) updateStmnt.Append(GetMeStatementForUpdateDataInColumn(col));
                        else updateStmnt.Append(" And " + GetMeStatementForUpdateDataInColumn(col));
                        count++;
                    }

                    // A failing update is skipped without a message; Process becomes DataUpdated
                    // after any success and otherwise stays DataUpdating.
                    try
                    {
                        dataBase.ExecuteNonQuery(updateStmnt.ToString());
                        importEntity.Process = P2Translator.GetResource("DataUpdated");
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Get meaningful data update statement for each column
        /// </summary>
        /// <param name="columnInfo">Column to be updated with data</param>
        /// <returns>data update statement</returns>
        private string GetMeStatementForUpdateDataInColumn(ColumnInfo columnInfo)
        {
            // Numeric values and any type other than Text are written as given, so the XML must
            // hold a valid SQL literal for them, such as 3.5 or an already quoted value; Text
            // values are wrapped in single quotes with inner quotes doubled.
            if (columnInfo.ColumnValueType == ColumnValueDataType.Numeric) return "[" + columnInfo.ColumnName + "] = " + columnInfo.ColumnValue;
            else if (columnInfo.ColumnValueType == ColumnValueDataType.Text) return "[" + columnInfo.ColumnName + "] = '" + columnInfo.ColumnValue.Replace("'", "''") + "'";
            else return "[" + columnInfo.ColumnName + "] = " + columnInfo.ColumnValue;
        }

        /// <summary>
        /// Get meaningful data insert statement for each column
        /// </summary>
        /// <param name="columnInfo">Column to be insert with data</param>
        /// <returns>datainsert statement</returns>
        private string GetMeStatementForInsertDataInColumn(ColumnInfo columnInfo)
        {
            // Same rules without the column prefix: Text A'B becomes 'A''B', numeric 5 stays 5,
            // and other types pass through as written.
            if (columnInfo.ColumnValueType == ColumnValueDataType.Numeric) return columnInfo.ColumnValue;
            else if (columnInfo.ColumnValueType == ColumnValueDataType.Text) return "'" + columnInfo.ColumnValue.Replace("'", "''") + "'";
            else return columnInfo.ColumnValue;
        }

        #endregion

        #endregion
    }
}
