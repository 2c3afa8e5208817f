/*
 * Opens a LINQ to SQL context on the P2SimpleAccounting2 database and exposes report, category and
 * user-right tables as queryable Table properties, mapped from attributes on the entity types.
 */
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;

using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccountingReport.DAL
{
    [Database(Name = "P2SimpleAccounting2")]

    public class FiAccountingReportDataModelDataContext : DataContext
    {
        /// <summary>
        /// Shared by the first two constructors, so the attribute-based mapping model is built once
        /// and reused by every context they create.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        public FiAccountingReportDataModelDataContext(string connection) :
                base(connection, mappingSource) { }

        public FiAccountingReportDataModelDataContext(IDbConnection connection) :
                base(connection, mappingSource) { }

        /// <summary>
        /// The parameter hides the static field, so the caller's mapping source replaces the
        /// attribute-based one.
        /// </summary>
        public FiAccountingReportDataModelDataContext(string connection, MappingSource mappingSource) :
                base(connection, mappingSource) { }

        public FiAccountingReportDataModelDataContext(IDbConnection connection, MappingSource mappingSource) :
                base(connection, mappingSource) { }

        public Table<FiReport> FiReports
        {
            get { return this.GetTable<FiReport>(); }
        }

        public Table<FiReportCategory> FiReportCategories
        {
            get { return this.GetTable<FiReportCategory>(); }
        }

        public Table<FiReportUserRight> FiReportUserRights
        {
            get { return this.GetTable<FiReportUserRight>(); }
        }
    }
}
