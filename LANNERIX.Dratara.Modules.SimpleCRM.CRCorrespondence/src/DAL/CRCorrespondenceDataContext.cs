/*
 * Entity Framework ObjectContext over the contact, correspondence and organisation entity sets.
 * The constructors differ only in how the connection is supplied, and all use the same default
 * container name. Each set property creates its ObjectSet on first access and caches it in a
 * backing field. The AddTo methods attach a new entity to its set for insertion on the next
 * SaveChanges.
 */
using System.Data.Objects;
using System.Data.EntityClient;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.DAL
{
    public class CRCorrespondenceDataContext : ObjectContext
    {
        /// <summary>
        /// The "name=" form makes Entity Framework read the connection string with this name from
        /// the application configuration.
        /// </summary>
        public CRCorrespondenceDataContext()
            : base("name=CRCorrespondenceDataContext", "CRCorrespondenceDataContext")
        {
        }

        public CRCorrespondenceDataContext(string connectionString)
            : base(connectionString, "CRCorrespondenceDataContext")
        {
        }

        public CRCorrespondenceDataContext(EntityConnection connection)
            : base(connection, "CRCorrespondenceDataContext")
        {
        }


        private ObjectSet<CRContact> _CRContact;
        public ObjectSet<CRContact> CRContact
        {
            get
            {
                // The first access creates the set and later accesses return the cached instance,
                // so one context always hands out the same ObjectSet.
                if ((this._CRContact == null))
                {
                    // The string must match the entity set name in the conceptual model, or
                    // creating the set fails.
                    this._CRContact = base.CreateObjectSet<CRContact>("CRContact");
                }
                return this._CRContact;
            }
        }

        private ObjectSet<CRCorrespondence> _CRCorrespondence;
        public ObjectSet<CRCorrespondence> CRCorrespondence
        {
            get
            {
                if ((this._CRCorrespondence == null))
                {
                    this._CRCorrespondence = base.CreateObjectSet<CRCorrespondence>("CRCorrespondence");
                }
                return this._CRCorrespondence;
            }
        }

        private ObjectSet<CROrganisation> _CROrganisation;
        public ObjectSet<CROrganisation> CROrganisation
        {
            get
            {
                if ((this._CROrganisation == null))
                {
                    this._CROrganisation = base.CreateObjectSet<CROrganisation>("CROrganisation");
                }
                return this._CROrganisation;
            }
        }

        public void AddToCRContact(CRContact cRContact)
        {
            // AddObject marks the entity as Added. It is written to the database only when
            // SaveChanges is called on this context.
            base.AddObject("CRContact", cRContact);
        }

        public void AddToCRCorrespondence(CRCorrespondence cRCorrespondence)
        {
            base.AddObject("CRCorrespondence", cRCorrespondence);
        }

        public void AddToCROrganisation(CROrganisation cROrganisation)
        {
            base.AddObject("CROrganisation", cROrganisation);
        }
    }
}
