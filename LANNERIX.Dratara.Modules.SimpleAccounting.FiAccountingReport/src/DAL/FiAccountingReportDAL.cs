using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Linq;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Framework.Helper.DAL;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccountingReport.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccountingReport.Properties;

[assembly: EdmSchema]

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccountingReport.DAL
{
    /// <summary>
    /// Reads the accounting reports and their categories (connection "Report", as the local
    /// reports of LocalDrataraReport).
    /// </summary>
    public static class FiAccountingReportDAL
    {
        static string ConnectionString
        {
            get { return ConfigurationSetUp.GetEntConnectionString("Report", Settings.Default.EntityResources); }
        }

        /// <summary>
        /// The active reports the user's group has a right on, ordered by sorting position.
        /// </summary>
        public static IEnumerable<Report> GetFiReports(string userID)
        {
            int? userGroupID = new LANNERIX.Dratara.Framework.Security.User(userID).GetUserGroupID();
            using (var db = new FiAccountingReportDataModel(ConnectionString))
            {
                var query = from rpt in db.FiReports
                            where rpt.Acive == true
                               && db.FiReportUserRights.Any(r => r.ReportID == rpt.ReportID && r.UserGroupID == userGroupID && r.AccessRight > 0)
                            orderby rpt.SortingPosition
                            select rpt;
                return query.ToList().Select(rpt => new Report
                {
                    ReportID = rpt.ReportID,
                    CategoryID = rpt.ReportCategoryID ?? -1,
                    URL = rpt.ReportURL,
                    Parameters = rpt.ReportParameter,
                    NameEn = rpt.ReportNameEn,
                    NameDe = rpt.ReportNameDe,
                    NameAr = rpt.ReportNameAr
                }).ToList();
            }
        }

        /// <summary>
        /// The report categories as a tree, ordered by sorting position.
        /// </summary>
        public static List<ReportCategory> GetFiReportCategories()
        {
            using (var db = new FiAccountingReportDataModel(ConnectionString))
            {
                var categories = db.FiReportCategories.OrderBy(c => c.SortingPosition).ToList().Select(c => new ReportCategory
                {
                    ID = c.ReportCategoryID,
                    ParentCategoryID = c.ReportParentCategoryID ?? -1,
                    NameEn = c.CategoryNameEn,
                    NameDe = c.CategoryNameDe,
                    NameAr = c.CategoryNameAr
                });
                return BuildCategoryTree(categories);
            }
        }

        /// <summary>
        /// Hangs each category under its parent; categories without a known parent (none, 0 or -1)
        /// are the roots.
        /// </summary>
        public static List<ReportCategory> BuildCategoryTree(IEnumerable<ReportCategory> categories)
        {
            List<ReportCategory> all = categories.ToList();
            Dictionary<int, ReportCategory> byID = all.GroupBy(c => c.ID).ToDictionary(g => g.Key, g => g.First());
            var roots = new List<ReportCategory>();
            foreach (ReportCategory category in all)
            {
                ReportCategory parent;
                if (category.ParentCategoryID != category.ID && byID.TryGetValue(category.ParentCategoryID, out parent))
                    parent.SubCategories.Add(category);
                else
                    roots.Add(category);
            }
            return roots;
        }
    }
}
