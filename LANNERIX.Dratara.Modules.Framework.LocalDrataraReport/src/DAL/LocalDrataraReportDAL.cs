/*
 * Provides static read methods for the report module. Two of them open a
 * LocalDrataraReportDataModel on a shared entity connection string and map entities into the
 * business types Category and LCReport. The third runs a stored procedure over plain ADO.NET
 * against the "Business" connection string and returns the rows as a DataTable. Each call creates
 * and disposes its own context or connection, so no state is kept between calls apart from the
 * connection string.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using LANNERIX.Dratara.Framework.Security;
using LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.BusinessEntities;



namespace LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.DAL
{
    public static class LocalDrataraReportDAL
    {
        /// <summary>
        /// Computed once when the class is first used. If it throws, every later use of the class
        /// fails with a TypeInitializationException.
        /// </summary>
        static string connectionString = Dratara.Framework.Helper.Configuration.ConfigurationSetUp.GetEntConnectionString("Report",Properties.Settings.Default.EntityResources);
        

        /// <summary>
        /// Returns every category in the set, ordered by SortingPosition and mapped to Category
        /// objects with Type set to "Category".
        /// </summary>
        public static List<Category> fiGetCYLocalDrataraReportCategories(string UserID)
        {
            Dratara.Framework.Security.User user = new Dratara.Framework.Security.User(UserID);
            List<Category> categoryList = new List<Category>();
            
            using (LocalDrataraReportDataModel report = new LocalDrataraReportDataModel(connectionString))
            {
                
                var query = from cat in report.CYLocalDrataraReportCategories select cat;
                // The ordering is part of the LINQ to Entities query, so the database does the
                // sorting.
                query = query.OrderBy(cat=>cat.SortingPosition);
                // Count() runs its own query before the foreach runs the select, so the database
                // is queried twice. When there are no rows, the method returns an empty list
                // rather than null.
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


                // The return happens inside the using block, and the context is disposed
                // afterwards. The list holds copied values, so it stays usable.
                return categoryList ;
            }
        }

        /// <summary>
        /// Returns the active reports the user's group has a right on, ordered by sorting
        /// position.
        /// </summary>
        public static List<LCReport> GetCYLocalDrataraReports(string UserID)
        {
            int? userGroupID = new Dratara.Framework.Security.User(UserID).GetUserGroupID();
            List<LCReport> reportList = new List<LCReport>();

            using (LocalDrataraReportDataModel report = new LocalDrataraReportDataModel(connectionString))
            {
                // Only rows with Acive equal to true are kept. Any becomes an existence check, so
                // a report with several matching rights rows for the group is still returned once.
                // A right with AccessRight 0 or lower does not count.
                var query = from rpt in report.CYLocalDrataraReports
                            where rpt.Acive == true
                               && report.CYLocalDrataraReportUserRights.Any(r => r.ReportID == rpt.ReportID && r.UserGroupID == userGroupID && r.AccessRight > 0)
                            orderby rpt.SortingPosition
                            select rpt;

                // The query runs here, while the context is still open, and each entity is handed
                // to LCReport before the context is disposed.
                foreach (CYLocalDrataraReport rpt in query)
                {
                    reportList.Add(new LCReport(rpt));
                }
            }
            return reportList;
        }

        /// <summary>
        /// The report's data: the stored procedure named by the report's binding source data
        /// member, run on the "Business" database with the report's parameters.
        /// </summary>
        public static DataTable GetReportData(LCReport report, IDictionary<string, object> parameters)
        {
            // The table is named after the stored procedure it will hold.
            DataTable table = new DataTable(report.ReportBindingSourceDataMemberName);
            // If no "Business" entry exists in the configuration, the indexer returns null and
            // reading ConnectionString throws a NullReferenceException.
            using (SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["Business"].ConnectionString))
            using (SqlCommand cmd = new SqlCommand(report.ReportBindingSourceDataMemberName, conn))
            {
                // The command text is the procedure name itself, not SQL text.
                cmd.CommandType = CommandType.StoredProcedure;
                foreach (KeyValuePair<string, object> parameter in parameters)
                {
                    // Each key gets an "@" prefix, so a key "Year" becomes "@Year". A null value
                    // is replaced with DBNull.Value because a parameter whose Value is null counts
                    // as not supplied. The SQL type is inferred from the value's runtime type.
                    cmd.Parameters.AddWithValue("@" + parameter.Key, parameter.Value ?? DBNull.Value);
                }
                // Fill opens the closed connection, reads every result row into the table and then
                // closes the connection again.
                new SqlDataAdapter(cmd).Fill(table);
            }
            return table;
        }
    }
}
