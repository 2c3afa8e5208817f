/*
 * Reads patient visits from the business database into observable collections. One overload
 * returns every visit, newest OpeningTime first, and lets exceptions propagate. The other narrows
 * the query by the fields set on a template visit, and after logging any error it returns null.
 * Both open a fresh data context for each call and read all rows inside it.
 */
#region using...
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;

using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.BusinessEntities;

#endregion using...

namespace LANNERIX.Dratara.Modules.Altatec.CCPatientVisit.Services
{
  public class CCPatientVisitService : ICCPatientVisitService
  {
    public ObservableCollection<BusinessEntities.CCPatientVisit> RetrievePatientVisits()
    {
      ObservableCollection<BusinessEntities.CCPatientVisit> cCPatientVisitsCol = new ObservableCollection<BusinessEntities.CCPatientVisit>();

      string entConnStringBusiness = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);

      using (DAL.CCPatientVisitDataContext ctx = new DAL.CCPatientVisitDataContext(entConnStringBusiness))
      {
        var query = from act in ctx.CCPatientVisit
                    orderby act.OpeningTime descending
                    select act;

        // Enumerating here runs the query while the context is still open.
        foreach (DAL.CCPatientVisit cCPatientVisitDAL in query)
          cCPatientVisitsCol.Add(new BusinessEntities.CCPatientVisit(cCPatientVisitDAL));
      }
      return cCPatientVisitsCol;
    }

    public ObservableCollection<BusinessEntities.CCPatientVisit> RetrievePatientVisits(BusinessEntities.CCPatientVisit templateEntity)
    {
      try
      {      
        ObservableCollection<BusinessEntities.CCPatientVisit> cCPatientVisitsCol = new ObservableCollection<BusinessEntities.CCPatientVisit>();

        string entConnStringBusiness = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);

        using (DAL.CCPatientVisitDataContext ctx = new DAL.CCPatientVisitDataContext(entConnStringBusiness))
        {
          // Each set field adds a Where, and these are AND-ed into one database query; the result
          // has no ordering.
          IQueryable<DAL.CCPatientVisit> query = from act in ctx.CCPatientVisit select act;

          if (!string.IsNullOrEmpty(templateEntity.LeavingStatus))
            query = query.Where(t => t.LeavingStatus.Contains(templateEntity.LeavingStatus));

          // Null or -1 on these IDs means no filter. Example: VisitCategoryID 3, Contractor null,
          // StatusID -1 and an empty LeavingStatus yield only visits in category 3.
          if (templateEntity.VisitCategoryID != null && templateEntity.VisitCategoryID > -1)
            query = query.Where(t => t.VisitCategoryID == templateEntity.VisitCategoryID);

          if (templateEntity.Contractor != null && templateEntity.Contractor > -1)
            query = query.Where(t => t.Contractor == templateEntity.Contractor);

          // For StatusID, only -1 or lower skips the filter.
          if (templateEntity.StatusID > -1)
            query = query.Where(t => t.StatusID == templateEntity.StatusID);

          query = from xItem in query select xItem;

          foreach (DAL.CCPatientVisit cCPatientVisitDAL in query)
            cCPatientVisitsCol.Add(new BusinessEntities.CCPatientVisit(cCPatientVisitDAL));
        }
        return cCPatientVisitsCol;
      }
      catch (Exception ex)
      {
        P2ExceptionHandler.LogException(ex, String.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
        // A null template also ends here, through the NullReferenceException on its first field
        // access.
        return null;
      }
    }
  }
}
