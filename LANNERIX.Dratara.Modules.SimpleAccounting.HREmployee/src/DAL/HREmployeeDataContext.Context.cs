/*
 * Provides an Entity Framework ObjectContext over nine entity sets. Each set is exposed through a
 * property that builds its ObjectSet on first read and caches it in a private field, so later
 * reads on the same context return that instance. The AddTo methods stage a new entity in a named
 * set, and it is written to the store only when SaveChanges is called on this context. All three
 * constructors pass the same default container name, which lets the bare set names used below
 * resolve.
 */
namespace LANNERIX.Dratara.Modules.SimpleAccounting.HREmployee.DAL
{
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    public class HREmployeeDataContext : ObjectContext
    {
        /// <summary>
        /// The "name=" form makes Entity Framework look up a connection string of that name in the
        /// application configuration, so construction fails if no such entry exists.
        /// </summary>
        public HREmployeeDataContext()
            : base("name=HREmployeeDataContext", "HREmployeeDataContext")
        {
        }
    
        /// <summary>
        /// The caller supplies a full entity connection string (metadata, provider and store
        /// connection) instead of relying on the configuration file.
        /// </summary>
        public HREmployeeDataContext(string connectionString)
            : base(connectionString, "HREmployeeDataContext")
        {
        }

        /// <summary>
        /// Lets callers share an already built EntityConnection, for example one opened for a wider
        /// unit of work.
        /// </summary>
        public HREmployeeDataContext(EntityConnection connection)
            : base(connection, "HREmployeeDataContext")
        {
        }

        /// <summary>
        /// Backing fields stay null until the matching property is first read, so a context that
        /// never touches a set never creates its ObjectSet.
        /// </summary>
        private ObjectSet<EnterpriseDepartment> _EnterpriseDepartment;
        private ObjectSet<XConfigCity> _XConfigCity;
        private ObjectSet<XConfigCountry> _XConfigCountry;
        private ObjectSet<XConfigGender> _XConfigGender;
        private ObjectSet<XConfigMaritalStatus> _XConfigMaritalStatus;
        private ObjectSet<XConfigPersonTitle> _XConfigPersonTitle;
        private ObjectSet<XConfigReligion> _XConfigReligion;
        private ObjectSet<HREmployee> _HREmployee;
        private ObjectSet<HRPayrollTemplateHeader> _HRPayrollTemplateHeader;
    
        public ObjectSet<EnterpriseDepartment> EnterpriseDepartment
        {
            get
            {
                // Lazy creation: on the first read the field is null and CreateObjectSet runs, and
                // on every later read the cached set is returned without touching the base context
                // again.
                if ((_EnterpriseDepartment == null))
                {
                    // The string must equal the entity set name in the model's container; a
                    // mismatch makes CreateObjectSet throw on first access rather than at
                    // construction.
                    _EnterpriseDepartment = CreateObjectSet<EnterpriseDepartment>("EnterpriseDepartment");
                }
                return _EnterpriseDepartment;
            }
        }
    
        public ObjectSet<XConfigCity> XConfigCity
        {
            get
            {
                if ((_XConfigCity == null))
                {
                    _XConfigCity = CreateObjectSet<XConfigCity>("XConfigCity");
                }
                return _XConfigCity;
            }
        }
    
        public ObjectSet<XConfigCountry> XConfigCountry
        {
            get
            {
                if ((_XConfigCountry == null))
                {
                    _XConfigCountry = CreateObjectSet<XConfigCountry>("XConfigCountry");
                }
                return _XConfigCountry;
            }
        }
    
        public ObjectSet<XConfigGender> XConfigGender
        {
            get
            {
                if ((_XConfigGender == null))
                {
                    _XConfigGender = CreateObjectSet<XConfigGender>("XConfigGender");
                }
                return _XConfigGender;
            }
        }
    
        public ObjectSet<XConfigMaritalStatus> XConfigMaritalStatus
        {
            get
            {
                if ((_XConfigMaritalStatus == null))
                {
                    _XConfigMaritalStatus = CreateObjectSet<XConfigMaritalStatus>("XConfigMaritalStatus");
                }
                return _XConfigMaritalStatus;
            }
        }
    
        public ObjectSet<XConfigPersonTitle> XConfigPersonTitle
        {
            get
            {
                if ((_XConfigPersonTitle == null))
                {
                    _XConfigPersonTitle = CreateObjectSet<XConfigPersonTitle>("XConfigPersonTitle");
                }
                return _XConfigPersonTitle;
            }
        }
    
        public ObjectSet<XConfigReligion> XConfigReligion
        {
            get
            {
                if ((_XConfigReligion == null))
                {
                    _XConfigReligion = CreateObjectSet<XConfigReligion>("XConfigReligion");
                }
                return _XConfigReligion;
            }
        }
    
        /// <summary>
        /// Queries built from this set run against the store only when enumerated, and the entities
        /// they return are tracked by this context.
        /// </summary>
        public ObjectSet<HREmployee> HREmployee
        {
            get
            {
                if ((_HREmployee == null))
                {
                    _HREmployee = CreateObjectSet<HREmployee>("HREmployee");
                }
                return _HREmployee;
            }
        }
    
        public ObjectSet<HRPayrollTemplateHeader> HRPayrollTemplateHeader
        {
            get
            {
                if ((_HRPayrollTemplateHeader == null))
                {
                    _HRPayrollTemplateHeader = CreateObjectSet<HRPayrollTemplateHeader>("HRPayrollTemplateHeader");
                }
                return _HRPayrollTemplateHeader;
            }
        }

        /// <summary>
        /// AddObject puts the entity into the Added state under the given set name; nothing reaches
        /// the database until SaveChanges, and Detach or disposing the context discards it.
        /// </summary>
        public void AddToEnterpriseDepartment(EnterpriseDepartment enterpriseDepartment) {
            base.AddObject("EnterpriseDepartment", enterpriseDepartment);
        }
    
        public void AddToXConfigCity(XConfigCity xConfigCity) {
            base.AddObject("XConfigCity", xConfigCity);
        }
    
        public void AddToXConfigCountry(XConfigCountry xConfigCountry) {
            base.AddObject("XConfigCountry", xConfigCountry);
        }
    
        public void AddToXConfigGender(XConfigGender xConfigGender) {
            base.AddObject("XConfigGender", xConfigGender);
        }
    
        public void AddToXConfigMaritalStatus(XConfigMaritalStatus xConfigMaritalStatus) {
            base.AddObject("XConfigMaritalStatus", xConfigMaritalStatus);
        }
    
        public void AddToXConfigPersonTitle(XConfigPersonTitle xConfigPersonTitle) {
            base.AddObject("XConfigPersonTitle", xConfigPersonTitle);
        }
    
        public void AddToXConfigReligion(XConfigReligion xConfigReligion) {
            base.AddObject("XConfigReligion", xConfigReligion);
        }
    
        /// <summary>
        /// Uses the same set name as the HREmployee property, so an entity added here also shows up
        /// in that set's local tracked state before saving.
        /// </summary>
        public void AddToHREmployee(HREmployee hREmployee) {
            base.AddObject("HREmployee", hREmployee);
        }
    
        /// <summary>
        /// Like the other AddTo methods, this gives the same result as calling AddObject on the
        /// HRPayrollTemplateHeader property's ObjectSet.
        /// </summary>
        public void AddToHRPayrollTemplateHeader(HRPayrollTemplateHeader hRPayrollTemplateHeader) {
            base.AddObject("HRPayrollTemplateHeader", hRPayrollTemplateHeader);
        }
    }
}
