/*
 * Gives an Entity Framework ObjectContext over the XConfigValidationFieldContent and
 * XConfigValidationMandatoryFields entity sets. A context can be built from a named configuration
 * entry, an explicit connection string or an existing EntityConnection, and all three use the same
 * default container name. Every constructor then calls OnContextCreated. The ObjectSet properties
 * create their sets on first read and cache them, and the AddTo methods attach new entities to
 * those same sets by name.
 */
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;

namespace LANNERIX.Dratara.Framework.Helper.DAL
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class ValidationDataClassesDataContext : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new ValidationDataClassesDataContext object using the connection string found in the 'ValidationDataClassesDataContext' section of the application configuration file.
        /// </summary>
        public ValidationDataClassesDataContext()
            : base("name=ValidationDataClassesDataContext", "ValidationDataClassesDataContext")
        {
            // The "name=" prefix makes the base class look the connection string up by that name
            // in the application configuration. The second argument sets the default container
            // used to resolve entity set names.
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new ValidationDataClassesDataContext object.
        /// </summary>
        public ValidationDataClassesDataContext(string connectionString)
            : base(connectionString, "ValidationDataClassesDataContext")
        {
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new ValidationDataClassesDataContext object.
        /// </summary>
        public ValidationDataClassesDataContext(EntityConnection connection)
            : base(connection, "ValidationDataClassesDataContext")
        {
            OnContextCreated();
        }
        #endregion
    
        #region Partial Methods
    
        /// <summary>
        /// Called at the end of every constructor. If no part of the partial class gives it a body,
        /// the compiler removes this declaration together with those calls.
        /// </summary>
        partial void OnContextCreated();
    
        #endregion
    
        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<XConfigValidationFieldContent> XConfigValidationFieldContent
        {
            get
            {
                // The set is created on first read and cached in the field below, so every later
                // read returns the same ObjectSet. The set name string must match the one that
                // AddToXConfigValidationFieldContent passes to AddObject.
                if ((_XConfigValidationFieldContent == null))
                {
                    _XConfigValidationFieldContent = base.CreateObjectSet<XConfigValidationFieldContent>("XConfigValidationFieldContent");
                }
                return _XConfigValidationFieldContent;
            }
        }
        private ObjectSet<XConfigValidationFieldContent> _XConfigValidationFieldContent;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<XConfigValidationMandatoryFields> XConfigValidationMandatoryFields
        {
            get
            {
                if ((_XConfigValidationMandatoryFields == null))
                {
                    _XConfigValidationMandatoryFields = base.CreateObjectSet<XConfigValidationMandatoryFields>("XConfigValidationMandatoryFields");
                }
                return _XConfigValidationMandatoryFields;
            }
        }
        private ObjectSet<XConfigValidationMandatoryFields> _XConfigValidationMandatoryFields;

        public void AddToXConfigValidationFieldContent(XConfigValidationFieldContent xConfigValidationFieldContent)
        {
            base.AddObject("XConfigValidationFieldContent", xConfigValidationFieldContent);
        }

        public void AddToXConfigValidationMandatoryFields(XConfigValidationMandatoryFields xConfigValidationMandatoryFields)
        {
            base.AddObject("XConfigValidationMandatoryFields", xConfigValidationMandatoryFields);
        }

        #endregion
    }
    

    #endregion
    
}
