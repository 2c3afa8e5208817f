using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Reflection;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;
using FiTransactionDataModelDataContext = LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.DAL.FiTransactionDataModelDataContext;
using FiAccountService = LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Services.FiAccountService;
using FiFiscalYear = LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities.FiFiscalYear;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.Services
{
    /// <summary>
    /// Reads transactions from the "Business" database; accounts and fiscal years come from the
    /// account module's service. Errors are logged and give an empty result or null.
    /// </summary>
    public class FiTransactionService : IFiTransactionService
    {
        private static FiTransactionDataModelDataContext CreateContext()
        {
            return new FiTransactionDataModelDataContext(ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources));
        }

        public ObservableCollection<FiTransactionHeader> RetrieveFiTransactions()
        {
            return RetrieveFiTransactions(new FiTransactionQuery());
        }

        public ObservableCollection<FiTransactionHeader> RetrieveFiTransactions(FiTransactionQuery query)
        {
            var transactions = new ObservableCollection<FiTransactionHeader>();
            try
            {
                using (FiTransactionDataModelDataContext db = CreateContext())
                {
                    IQueryable<DAL.FiTransactionHeader> headers = db.FiTransactionHeader;
                    if (query.FiBookingID.HasValue)
                        headers = headers.Where(th => th.BookingID == query.FiBookingID);
                    if (!string.IsNullOrEmpty(query.DocumentNo))
                        headers = headers.Where(th => th.DocumentNo.Contains(query.DocumentNo));
                    if (query.FiscalYearID != -1)
                        headers = headers.Where(th => th.FiscalYearID == query.FiscalYearID);
                    if (!string.IsNullOrEmpty(query.BookingDescription))
                        headers = headers.Where(th => th.BookingDescription.ToLower().Contains(query.BookingDescription.ToLower()));
                    if (query.BookingDateStart.HasValue)
                        headers = headers.Where(th => th.BookingDate >= query.BookingDateStart);
                    if (query.BookingDateEnd.HasValue)
                        headers = headers.Where(th => th.BookingDate <= query.BookingDateEnd);
                    if (query.AccountID.HasValue)
                        headers = headers.Where(th => db.FiTransactionItem.Any(ti => ti.FiTransactionHeaderID == th.FiTransactionHeaderID && ti.FiAccountID == query.AccountID));
                    if (query.TotalAmountStart.HasValue)
                        headers = headers.Where(th => th.TotalAmount >= query.TotalAmountStart);
                    if (query.TotalAmountEnd.HasValue)
                        headers = headers.Where(th => th.TotalAmount <= query.TotalAmountEnd);
                    if (query.StatusID != -1)
                        headers = headers.Where(th => th.StatusID == query.StatusID);
                    foreach (DAL.FiTransactionHeader row in headers.OrderByDescending(th => th.BookingDate).ThenByDescending(th => th.FiTransactionHeaderID))
                        transactions.Add(new FiTransactionHeader(row));
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
            return transactions;
        }

        public FiTransactionHeader RetrieveFiTransactionForTransactionItemId(int fiTransactionItemId)
        {
            try
            {
                using (FiTransactionDataModelDataContext db = CreateContext())
                {
                    DAL.FiTransactionHeader row = (from ti in db.FiTransactionItem
                                                   join th in db.FiTransactionHeader on ti.FiTransactionHeaderID equals th.FiTransactionHeaderID
                                                   where ti.FiTransactionItemID == fiTransactionItemId
                                                   select th).FirstOrDefault();
                    return row == null ? null : new FiTransactionHeader(row);
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
                return null;
            }
        }

        public List<FiFiscalYear> RetrieveFiFiscalYears(List<int> statusses)
        {
            ObservableCollection<FiFiscalYear> fiscalYears = new FiAccountService().RetrieveFiFiscalYears(statusses);
            return fiscalYears == null ? new List<FiFiscalYear>() : fiscalYears.ToList();
        }

        public List<FiAccount.BusinessEntities.FiAccount> RetrieveFiAccounts(FiAccount.BusinessEntities.FiAccount templateAccount)
        {
            return new FiAccountService().RetrieveFiAccounts(templateAccount) ?? new List<FiAccount.BusinessEntities.FiAccount>();
        }

        /// <summary>
        /// The header row and its line rows as the tables "FiTransactionHeader" and
        /// "FiTransactionItem", one column per stored field.
        /// </summary>
        public DataSet RetrieveFiTransactionWithItemsAsDataSet(int fiTransactionHeaderID)
        {
            var dataSet = new DataSet("FiTransaction");
            try
            {
                using (FiTransactionDataModelDataContext db = CreateContext())
                {
                    dataSet.Tables.Add(ToTable("FiTransactionHeader", db.FiTransactionHeader.Where(th => th.FiTransactionHeaderID == fiTransactionHeaderID).ToList()));
                    dataSet.Tables.Add(ToTable("FiTransactionItem", db.FiTransactionItem.Where(ti => ti.FiTransactionHeaderID == fiTransactionHeaderID).ToList()));
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
            return dataSet;
        }

        private static DataTable ToTable<T>(string name, IEnumerable<T> rows)
        {
            var table = new DataTable(name);
            List<PropertyInfo> fields = typeof(T).GetProperties()
                .Where(p => p.IsDefined(typeof(EdmScalarPropertyAttribute), false)).ToList();
            foreach (PropertyInfo field in fields)
                table.Columns.Add(field.Name, Nullable.GetUnderlyingType(field.PropertyType) ?? field.PropertyType);
            foreach (T row in rows)
                table.Rows.Add(fields.Select(f => f.GetValue(row, null) ?? DBNull.Value).ToArray());
            return table;
        }
    }
}
