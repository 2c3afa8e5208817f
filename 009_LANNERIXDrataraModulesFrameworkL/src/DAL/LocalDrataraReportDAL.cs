using System;
using System.Collections.Generic;
using System.Linq;
using LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.BusinessEntities;



namespace LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.DAL
{
    public static class LocalDrataraReportDAL
    {
        /// <summary>
        /// The connection string is built once, when the class is first used, from the "Report"
        /// entry and the entity resources setting, so a change to either takes effect only after a
        /// restart.
        /// </summary>
        static string connectionString = Dratara.Framework.Helper.Configuration.ConfigurationSetUp.GetEntConnectionString("Report",Properties.Settings.Default.EntityResources);
        

        /// <summary>
        /// Returns every category, ordered by sorting position, as Category objects; the list is
        /// empty, never null, when the table has no rows.
        /// </summary>
        public static List<Category> fiGetCYLocalDrataraReportCategories(string UserID)
        {
            // The user is built from the ID but not used to filter categories below, so every
            // caller sees the same list.
            Dratara.Framework.Security.User user = new Dratara.Framework.Security.User(UserID);
            List<Category> categoryList = new List<Category>();
            
            using (LocalDrataraReportDataModel report = new LocalDrataraReportDataModel(connectionString))
            {
                
                var query = from cat in report.CYLocalDrataraReportCategories select cat;
                query = query.OrderBy(cat=>cat.SortingPosition);
                // Count() sends its own query to the database before the loop reads the rows a
                // second time.
                if (query != null && query.Count() > 0)
                {

                    foreach (CYLocalDrataraReportCategory cat in query)
                     {
                         categoryList.Add(new Category() { NameEn = cat.CategoryNameEn,
                                                           NameAr = cat.CategoryNameAr,
                                                           NameDe = cat.CategoryNameDe,
                                                           DescriptionAr = cat.CategoryDescriptionAr,
                                                           DescriptionDe = cat.CategoryDescriptionDe,
                                                           DescriptionEn = cat.CategoryDescriptionEn,
                                                           ID = cat.ReportCategoryID,
                                                           ParentCategoryID = cat.ReportParentCategoryID ?? -1,
                                                           Type = "Category" });
                    }
                }


                // The list is filled before the context is disposed, so callers never touch the
                // closed connection.
                return categoryList ;
            }
        }

        
    }
}
