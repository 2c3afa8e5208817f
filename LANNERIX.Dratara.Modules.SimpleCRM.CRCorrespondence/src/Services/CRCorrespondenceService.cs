using System;
using System.Collections.ObjectModel;
using System.Linq;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.DAL;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.Services
{
    /// <summary>
    /// Reads correspondences through a short-lived data context per call; each row is wrapped in a
    /// business object detached from the context.
    /// </summary>
    public class CRCorrespondenceService : ICRCorrespondenceService
    {
        /// <summary>
        /// All correspondences, newest document first.
        /// </summary>
        public ObservableCollection<BusinessEntities.CRCorrespondence> RetrieveCRCorrespondences()
        {
            ObservableCollection<BusinessEntities.CRCorrespondence> correspondences = new ObservableCollection<BusinessEntities.CRCorrespondence>();
            string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
            using (CRCorrespondenceDataContext context = new CRCorrespondenceDataContext(connectionString))
            {
                var rows = from cr in context.CRCorrespondence orderby cr.DocumentDate descending select cr;
                foreach (DAL.CRCorrespondence row in rows)
                {
                    correspondences.Add(new BusinessEntities.CRCorrespondence(row));
                }
            }
            return correspondences;
        }

        /// <summary>
        /// Correspondences matching the template: document name, type and subject as substrings
        /// (empty matches all), status when above 0.
        /// </summary>
        public ObservableCollection<BusinessEntities.CRCorrespondence> RetrieveCRCorrespondences(BusinessEntities.CRCorrespondence templateCorrespondence)
        {
            ObservableCollection<BusinessEntities.CRCorrespondence> correspondences = new ObservableCollection<BusinessEntities.CRCorrespondence>();
            string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
            using (CRCorrespondenceDataContext context = new CRCorrespondenceDataContext(connectionString))
            {
                string name = templateCorrespondence.DocumentName;
                string type = templateCorrespondence.DocumentType;
                string subject = templateCorrespondence.Subject;
                int statusID = templateCorrespondence.StatusID;
                var rows = from cr in context.CRCorrespondence
                           where (String.IsNullOrEmpty(name) || cr.DocumentName.Contains(name)) &&
                                 (String.IsNullOrEmpty(type) || cr.DocumentType.Contains(type)) &&
                                 (String.IsNullOrEmpty(subject) || cr.Subject.Contains(subject)) &&
                                 (statusID <= 0 || cr.StatusID == statusID)
                           orderby cr.DocumentDate descending
                           select cr;
                foreach (DAL.CRCorrespondence row in rows)
                {
                    correspondences.Add(new BusinessEntities.CRCorrespondence(row));
                }
            }
            return correspondences;
        }
    }
}
