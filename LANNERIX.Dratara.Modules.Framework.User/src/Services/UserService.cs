/*
 * Reads users from the XSecUser table and wraps each row in a BusinessEntities.User. Each call
 * builds the "Security" connection string from configuration, opens its own UserDataContext, and
 * runs the query. It copies the rows into a new ObservableCollection before the context is
 * disposed, so no open connection is handed to callers. Both overloads sort by UserID.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Data.Linq;
using LANNERIX.Dratara.Modules.Framework.User.BusinessEntities;
using ConfigurationSetUp = LANNERIX.Dratara.Framework.Helper.Configuration.ConfigurationSetUp;
using LANNERIX.Dratara.Modules.Framework.User.DAL;
using LANNERIX.Dratara.Modules.Framework.User.Properties;

namespace LANNERIX.Dratara.Modules.Framework.User.Services
{
    public class UserService : IUserService
    {
        public ObservableCollection<BusinessEntities.User> RetrieveUsers()
        {
            ObservableCollection<BusinessEntities.User> crContactsList = new ObservableCollection<BusinessEntities.User>();
            // The connection string is rebuilt on every call, so changes to the configuration or
            // to EntityResources take effect on the next retrieval.
            string connString = ConfigurationSetUp.GetEntConnectionString("Security", Settings.Default.EntityResources);

            using (UserDataContext dbEntityModel = new UserDataContext(connString))
            {
                var crContactResults = from xUser in dbEntityModel.XSecUser
                                       orderby xUser.UserID
                                       select xUser;

                // The LINQ query runs lazily, only when this loop enumerates it, so the loop has
                // to stay inside the using block or it would run against a disposed context.
                foreach (DAL.XSecUser crContactResult in crContactResults)
                {
                    crContactsList.Add(new BusinessEntities.User(crContactResult));
                }
            }

            return crContactsList;
        }

        public ObservableCollection<BusinessEntities.User> RetrieveUsers(BusinessEntities.User templateContact)
        {
            ObservableCollection<BusinessEntities.User> crContactsList = new ObservableCollection<BusinessEntities.User>();
            string connString = ConfigurationSetUp.GetEntConnectionString("Security", Settings.Default.EntityResources);

            using (UserDataContext dbEntityModel = new UserDataContext(connString))
             {
                // Each template field that is null, or an empty UserID, drops its condition. For
                // example, a template with UserGroupID null and UserID " Adm " matches "sysadmin"
                // in every group, because both sides are lowercased and only the template is
                // trimmed.
                var crContactResults = from xUser in dbEntityModel.XSecUser
                                       where ((templateContact.UserGroupID == null || templateContact.UserGroupID == xUser.UserGroupID)
                                        && (templateContact.UserID == null || templateContact.UserID == "" || xUser.UserID.ToLower().Contains(templateContact.UserID.ToLower().Trim()))
                                     )
                                       orderby xUser.UserID
                                       select xUser;

                foreach (DAL.XSecUser crContactResult in crContactResults)
                {
                    crContactsList.Add(new BusinessEntities.User(crContactResult));
                }

            }

            return crContactsList;
        }
    }
}
