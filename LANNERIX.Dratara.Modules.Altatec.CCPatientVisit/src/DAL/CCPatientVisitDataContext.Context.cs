/*
 * Provides an Entity Framework object context for the visit module. A constructor opens the
 * connection from a configuration name, a connection string or an existing EntityConnection. The
 * context exposes one lazily built ObjectSet per entity type for queries. New entities are added
 * by their set name, so they are inserted when the context later saves.
 */
namespace LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.DAL
{
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    public class CCPatientVisitDataContext : ObjectContext
    {
        #region Private Fields
    	/// <summary>
    	/// Cache fields for the ObjectSet properties; each stays null until its property is first
    	/// read.
    	/// </summary>
    	private ObjectSet<CCBed> _CCBed;
    	private ObjectSet<CCPatient> _CCPatient;
    	private ObjectSet<CCPatientVisit> _CCPatientVisit;
    	private ObjectSet<CCVisitCategory> _CCVisitCategory;
    	private ObjectSet<CROrganisation> _CROrganisation;

	#endregion

        #region Constructors
    
        /// <summary>
        /// Looks up the connection string named CCPatientVisitDataContext in the application
        /// configuration; the second argument is the default container name that all three
        /// constructors pass.
        /// </summary>
        public CCPatientVisitDataContext()
            : base("name=CCPatientVisitDataContext", "CCPatientVisitDataContext")
        {
        }

        /// <summary>
        /// Takes an entity connection string directly instead of a configuration name.
        /// </summary>
        public CCPatientVisitDataContext(string connectionString)
            : base(connectionString, "CCPatientVisitDataContext")
        {
        }

        /// <summary>
        /// Wraps an existing EntityConnection instead of building one from a string.
        /// </summary>
        public CCPatientVisitDataContext(EntityConnection connection)
            : base(connection, "CCPatientVisitDataContext")
        {
        }

	#endregion

        #region ObjectSet Properties
    	
    	public ObjectSet<CCBed> CCBed
    	{
    		// The set is created on first access and then cached, so later reads return the same
    		// ObjectSet; the name passed must match the entity set name in the model.
    		get { return _CCBed  
                 	?? (_CCBed = CreateObjectSet<CCBed>("CCBed")); }
    	}
    	
    	public ObjectSet<CCPatient> CCPatient
    	{
    		get { return _CCPatient  
                 	?? (_CCPatient = CreateObjectSet<CCPatient>("CCPatient")); }
    	}
    	
    	public ObjectSet<CCPatientVisit> CCPatientVisit
    	{
    		get { return _CCPatientVisit  
                 	?? (_CCPatientVisit = CreateObjectSet<CCPatientVisit>("CCPatientVisit")); }
    	}
    	
    	public ObjectSet<CCVisitCategory> CCVisitCategory
    	{
    		get { return _CCVisitCategory  
                 	?? (_CCVisitCategory = CreateObjectSet<CCVisitCategory>("CCVisitCategory")); }
    	}
    	
    	public ObjectSet<CROrganisation> CROrganisation
    	{
    		get { return _CROrganisation  
                 	?? (_CROrganisation = CreateObjectSet<CROrganisation>("CROrganisation")); }
    	}

	#endregion

	#region AddTo Methods
    
    	public void AddToCCBed(CCBed cCBed)
    	{
    	    // AddObject attaches the entity in the Added state under the named set; the name here
    	    // matches the one the matching ObjectSet property uses.
    	    base.AddObject("CCBed", cCBed);
    	}
    
    	public void AddToCCPatient(CCPatient cCPatient)
    	{
    	    base.AddObject("CCPatient", cCPatient);
    	}
    
    	public void AddToCCPatientVisit(CCPatientVisit cCPatientVisit)
    	{
    	    base.AddObject("CCPatientVisit", cCPatientVisit);
    	}
    
    	public void AddToCCVisitCategory(CCVisitCategory cCVisitCategory)
    	{
    	    base.AddObject("CCVisitCategory", cCVisitCategory);
    	}
    
    	public void AddToCROrganisation(CROrganisation cROrganisation)
    	{
    	    // As with the other AddTo methods, nothing reaches the database until the context
    	    // saves its changes.
    	    base.AddObject("CROrganisation", cROrganisation);
    	}

	#endregion

    }
}
