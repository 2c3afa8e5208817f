using System.Data.Objects;
using System.Data.EntityClient;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CROrganisation.DAL
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class CROrganisationDataContext : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new CROrganisationDataContext object using the connection string found in the 'CROrganisationDataContext' section of the application configuration file.
        /// </summary>
        public CROrganisationDataContext() : base("name=CROrganisationDataContext", "CROrganisationDataContext")
        {
            // All three constructors call the partial hook last, after the base context is set up;
            // it does nothing unless another part of this partial class implements it.
            OnContextCreated();
        }

        /// <summary>
        /// Initialize a new CROrganisationDataContext object.
        /// </summary>
        public CROrganisationDataContext(string connectionString) : base(connectionString, "CROrganisationDataContext")
        {
            // The string must be an entity connection string with model metadata, not a plain
            // database connection string; the service passes one built by the configuration
            // helper.
            OnContextCreated();
        }

        /// <summary>
        /// Initialize a new CROrganisationDataContext object.
        /// </summary>
        public CROrganisationDataContext(EntityConnection connection) : base(connection, "CROrganisationDataContext")
        {
            // With this constructor the caller supplies the connection, and it is passed on to the
            // base context.
            OnContextCreated();
        }
        #endregion

        #region Partial Methods

        /// <summary>
        /// When no other part implements this partial method, the compiler removes the calls to it.
        /// </summary>
        partial void OnContextCreated();

        #endregion
        
        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<CROrganisation> CROrganisation
        {
            get
            {
                // The object set is created on first access and reused afterwards, so repeated
                // queries on one context share the same set.
                if ((_CROrganisation == null))
                {
                    // The entity set name must match the model's container exactly. A misspelt
                    // name fails when the set is created, not at compile time.
                    _CROrganisation = base.CreateObjectSet<CROrganisation>("CROrganisation");
                }
                return _CROrganisation;
            }
        }
        private ObjectSet<CROrganisation> _CROrganisation;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<CROrganisationType> CROrganisationType
        {
            get
            {
                if ((_CROrganisationType == null))
                {
                    _CROrganisationType = base.CreateObjectSet<CROrganisationType>("CROrganisationType");
                }
                return _CROrganisationType;
            }
        }
        private ObjectSet<CROrganisationType> _CROrganisationType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<XConfigCity> XConfigCity
        {
            get
            {
                if ((_XConfigCity == null))
                {
                    _XConfigCity = base.CreateObjectSet<XConfigCity>("XConfigCity");
                }
                return _XConfigCity;
            }
        }
        private ObjectSet<XConfigCity> _XConfigCity;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<XConfigCountry> XConfigCountry
        {
            get
            {
                if ((_XConfigCountry == null))
                {
                    _XConfigCountry = base.CreateObjectSet<XConfigCountry>("XConfigCountry");
                }
                return _XConfigCountry;
            }
        }
        private ObjectSet<XConfigCountry> _XConfigCountry;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<CRContact> CRContact
        {
            get
            {
                if ((_CRContact == null))
                {
                    _CRContact = base.CreateObjectSet<CRContact>("CRContact");
                }
                return _CRContact;
            }
        }
        private ObjectSet<CRContact> _CRContact;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<CRRelationType> CRRelationType
        {
            get
            {
                if ((_CRRelationType == null))
                {
                    _CRRelationType = base.CreateObjectSet<CRRelationType>("CRRelationType");
                }
                return _CRRelationType;
            }
        }
        private ObjectSet<CRRelationType> _CRRelationType;

        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the CROrganisation EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCROrganisation(CROrganisation cROrganisation)
        {
            // The object is only attached in the Added state; nothing reaches the database until
            // the context saves its changes.
            base.AddObject("CROrganisation", cROrganisation);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the CROrganisationType EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCROrganisationType(CROrganisationType cROrganisationType)
        {
            // The entity set name given here must match the one used by the matching object set
            // property.
            base.AddObject("CROrganisationType", cROrganisationType);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the XConfigCity EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToXConfigCity(XConfigCity xConfigCity)
        {
            base.AddObject("XConfigCity", xConfigCity);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the XConfigCountry EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToXConfigCountry(XConfigCountry xConfigCountry)
        {
            base.AddObject("XConfigCountry", xConfigCountry);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the CRContact EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCRContact(CRContact cRContact)
        {
            base.AddObject("CRContact", cRContact);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the CRRelationType EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCRRelationType(CRRelationType cRRelationType)
        {
            // As with the other AddTo methods, a wrong set name fails at run time.
            base.AddObject("CRRelationType", cRRelationType);
        }

        #endregion
    }

    #endregion
}
