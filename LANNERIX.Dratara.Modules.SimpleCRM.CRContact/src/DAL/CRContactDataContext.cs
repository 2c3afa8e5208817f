/*
 * Entity Framework ObjectContext exposing eight entity sets: contacts, organisations, relation
 * types and several XConfig lookups. Each set is created lazily on first read and cached for the
 * life of the context. Each AddTo method queues a new entity into its set by name, and that entity
 * is inserted only when the context later saves changes. The three constructors differ only in
 * where the connection comes from.
 */
namespace LANNERIX.Dratara.Modules.SimpleCRM.CRContact.DAL
{
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    public class CRContactDataContext : ObjectContext
    {
        /// <summary>
        /// Reads the connection from the config entry named CRContactDataContext. The second
        /// argument sets the default container name, which lets the bare entity set names used
        /// below resolve.
        /// </summary>
        public CRContactDataContext()
            : base("name=CRContactDataContext", "CRContactDataContext")
        {
        }

        /// <summary>
        /// Takes a full entity connection string instead of a config name. The container name is
        /// unchanged, so the set names below still match the model.
        /// </summary>
        public CRContactDataContext(string connectionString)
            : base(connectionString, "CRContactDataContext")
        {
        }

        /// <summary>
        /// Uses a connection the caller has already built, with the same default container name.
        /// </summary>
        public CRContactDataContext(EntityConnection connection)
            : base(connection, "CRContactDataContext")
        {
        }

        /// <summary>
        /// Backing fields stay null until their property is first read, and each context instance
        /// keeps its own sets.
        /// </summary>
        private ObjectSet<CRContact> _CRContact;
        private ObjectSet<XConfigCity> _XConfigCity;
        private ObjectSet<XConfigCountry> _XConfigCountry;
        private ObjectSet<XConfigGender> _XConfigGender;
        private ObjectSet<XConfigMaritalStatus> _XConfigMaritalStatus;
        private ObjectSet<XConfigPersonTitle> _XConfigPersonTitle;
        private ObjectSet<CROrganisation> _CROrganisation;
        private ObjectSet<CRRelationType> _CRRelationType;
    
        public ObjectSet<CRContact> CRContact
        {
            // On the first read, CreateObjectSet builds the set for the "CRContact" entity set and
            // the ?? assignment stores it. Later reads return that same ObjectSet.
            get  { return _CRContact  ?? (_CRContact = CreateObjectSet<CRContact>("CRContact")); }
        }

        public ObjectSet<XConfigCity> XConfigCity
        {
            get  { return _XConfigCity  ?? (_XConfigCity = CreateObjectSet<XConfigCity>("XConfigCity")); }
        }

        public ObjectSet<XConfigCountry> XConfigCountry
        {
            get  { return _XConfigCountry  ?? (_XConfigCountry = CreateObjectSet<XConfigCountry>("XConfigCountry")); }
        }

        public ObjectSet<XConfigGender> XConfigGender
        {
            get  { return _XConfigGender  ?? (_XConfigGender = CreateObjectSet<XConfigGender>("XConfigGender")); }
        }

        public ObjectSet<XConfigMaritalStatus> XConfigMaritalStatus
        {
            get  { return _XConfigMaritalStatus  ?? (_XConfigMaritalStatus = CreateObjectSet<XConfigMaritalStatus>("XConfigMaritalStatus")); }
        }

        public ObjectSet<XConfigPersonTitle> XConfigPersonTitle
        {
            get  { return _XConfigPersonTitle  ?? (_XConfigPersonTitle = CreateObjectSet<XConfigPersonTitle>("XConfigPersonTitle")); }
        }

        public ObjectSet<CROrganisation> CROrganisation
        {
            get  { return _CROrganisation  ?? (_CROrganisation = CreateObjectSet<CROrganisation>("CROrganisation")); }
        }

        public ObjectSet<CRRelationType> CRRelationType
        {
            get  { return _CRRelationType  ?? (_CRRelationType = CreateObjectSet<CRRelationType>("CRRelationType")); }
        }

        public void AddToCRContact(CRContact cRContact)
        {
            // The string must match the entity set name in the model. AddObject puts the entity in
            // the Added state, and nothing reaches the database until SaveChanges is called on
            // this context.
            base.AddObject("CRContact", cRContact);
        }

        public void AddToXConfigCity(XConfigCity xConfigCity)
        {
            base.AddObject("XConfigCity", xConfigCity);
        }

        public void AddToXConfigCountry(XConfigCountry xConfigCountry)
        {
            base.AddObject("XConfigCountry", xConfigCountry);
        }

        public void AddToXConfigGender(XConfigGender xConfigGender)
        {
            base.AddObject("XConfigGender", xConfigGender);
        }

        public void AddToXConfigMaritalStatus(XConfigMaritalStatus xConfigMaritalStatus)
        {
            base.AddObject("XConfigMaritalStatus", xConfigMaritalStatus);
        }

        public void AddToXConfigPersonTitle(XConfigPersonTitle xConfigPersonTitle)
        {
            base.AddObject("XConfigPersonTitle", xConfigPersonTitle);
        }

        public void AddToCROrganisation(CROrganisation cROrganisation)
        {
            base.AddObject("CROrganisation", cROrganisation);
        }

        public void AddToCRRelationType(CRRelationType cRRelationType)
        {
            // Same pattern as AddToCRContact, for the CRRelationType set.
            base.AddObject("CRRelationType", cRRelationType);
        }
    }
}
