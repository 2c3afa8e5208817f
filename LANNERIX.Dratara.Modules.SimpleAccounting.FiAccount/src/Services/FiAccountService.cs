/*
 * Reads financial accounts, account types and fiscal years through IFiAccountService. Each
 * database method builds a connection string from the "Business" entry and the EntityResources
 * setting, and opens a short-lived data context. It filters and orders on the server, then copies
 * the rows into business-entity objects in memory. Every public method logs any exception with its
 * class and method name and returns null. Callers must therefore tell a null result (failure)
 * apart from an empty list (no matches).
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.DAL;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.Services
{
    using FiAccount = LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities.FiAccount;
    using FiAccountType = LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities.FiAccountType;
    using FiFiscalYear = LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount.BusinessEntities.FiFiscalYear;

    public class FiAccountService : IFiAccountService
    {
        public List<FiAccount> RetrieveFiAccounts()
        {
            List<FiAccount> fiAccountCollection = new List<FiAccount>();

            try
            {
                string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);

                using(FiAccountDataModelDataContext fiAccountDataContext = new FiAccountDataModelDataContext(connectionString))
                {
                    // Only active accounts that are marked chargeable are returned.
                    var fiAccounts =
                        fiAccountDataContext.FiAccount
                        .Where(acc => acc.StatusID == BusinessEntities.FiAccount.ActiveStatusID
                                      && acc.Chargeable == true);

                    // AsEnumerable ends the database query here. The Where above runs on the
                    // server, while the FiAccount(acc) constructor runs in memory for each
                    // returned row, since a query provider could not translate it.
                    fiAccountCollection =
                        (from acc in fiAccounts.AsEnumerable()
                        select new FiAccount(acc)).ToList();

                    return fiAccountCollection;
                }
            }
            catch(Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
                return null;
            }
        }

        #region IFiAccountService Members

 
        /// <summary>
        /// Returns every account of one fiscal year whose ID is above zero, so rows with ID 0 or
        /// below are left out. The active and chargeable filters of the parameterless overload are
        /// not applied.
        /// </summary>
        public List<FiAccount> RetrieveFiAccountsByLevel(int FiscalYearID)
        {
            var fiAccountCollection = new List<FiAccount>();

            try
            {
                string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);

                using(var fiAccountDataContext = new FiAccountDataModelDataContext(connectionString))
                {
                    // Sorted by level, then sorting position, then English name. For example, two
                    // level-1 accounts at positions 2 and 1 come out as position 1, then position
                    // 2, and every level-1 account comes before every level-2 account.
                    var fiAccounts =
                        fiAccountDataContext.FiAccount
                        .Where(acc => acc.FiAccountID > 0 && acc.FiAccountFiscalYearID == FiscalYearID)
                        .OrderBy(acc => acc.FiAccountLevel)
                        .ThenBy(acc => acc.SortingPosition)
                        .ThenBy(acc => acc.SortingPosition)
                        .ThenBy(acc => acc.FiAccountNameEn);

                    fiAccountCollection =
                         (from acc in fiAccounts.AsEnumerable()
                          select new FiAccount(acc)).ToList();


                    return fiAccountCollection;
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
                return null;
            }

        }

        /// <summary>
        /// Query by example: each non-default field of templateAccount adds one more condition, and
        /// all conditions are combined with AND. The value -1 for IDs, null for Chargeable and
        /// FiAccountLevel, and null or empty for text fields each mean "do not filter". A null
        /// templateAccount throws on the first field access, and the catch turns that into a null
        /// result.
        /// </summary>
        public List<FiAccount> RetrieveFiAccounts(FiAccount templateAccount)
        {
            List<FiAccount> fiAccountCollection = new List<FiAccount>();

            try
            {
                string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);

                using (FiAccountDataModelDataContext fiAccountDataContext = new FiAccountDataModelDataContext(connectionString))
                {
                    IQueryable<DAL.FiAccount> fiAccounts = fiAccountDataContext.FiAccount;

                    #region Filter Criteria

                    // Unlike RetrieveFiAccountsByLevel, this keeps ID 0 and drops only negative
                    // IDs.
                    fiAccounts = fiAccounts.Where(a => a.FiAccountID > -1);
                    
                    // The conditions only compose the IQueryable, and nothing runs until
                    // AsEnumerable, so all chosen filters reach the database as one query.
                    // Example: FiAccountNo "10" and fiscal year 3, with everything else at
                    // default, gives the year-3 accounts whose number contains "10".
                    if(!string.IsNullOrEmpty(templateAccount.FiAccountNo))
                    {
                        fiAccounts = fiAccounts.Where(a => a.FiAccountNo.Contains(templateAccount.FiAccountNo));
                    }

                    if(templateAccount.FiAccountFiscalYearID != -1)
                        fiAccounts = fiAccounts.Where(a => a.FiAccountFiscalYearID == templateAccount.FiAccountFiscalYearID);

                    // Both sides are lower-cased, so the name match ignores case whatever the
                    // column collation. The account number match above has no such lowering.
                    if(!string.IsNullOrEmpty(templateAccount.FiAccountNameEn))
                        fiAccounts = fiAccounts.Where(a => a.FiAccountNameEn.ToLower().Contains(templateAccount.FiAccountNameEn.ToLower()));

                    if(!string.IsNullOrEmpty(templateAccount.FiAccountNameDe))
                        fiAccounts = fiAccounts.Where(a => a.FiAccountNameDe.ToLower().Contains(templateAccount.FiAccountNameDe.ToLower()));

                    if(!string.IsNullOrEmpty(templateAccount.FiAccountNameAr))
                        fiAccounts = fiAccounts.Where(a => a.FiAccountNameAr.ToLower().Contains(templateAccount.FiAccountNameAr.ToLower()));

                    if(templateAccount.FiAccountTypeID != -1)
                        fiAccounts = fiAccounts.Where(a => a.FiAccountTypeID == templateAccount.FiAccountTypeID);

                    // Because only null disables this filter, passing false returns the
                    // non-chargeable accounts.
                    if(templateAccount.Chargeable!=null)
                        fiAccounts = fiAccounts.Where(a => a.Chargeable == templateAccount.Chargeable);

                    if(templateAccount.FiAccountLevel != null)
                        fiAccounts = fiAccounts.Where(a => a.FiAccountLevel == templateAccount.FiAccountLevel);

                    if(templateAccount.StatusID !=-1)
                        fiAccounts = fiAccounts.Where(a => a.StatusID == templateAccount.StatusID);

                    if(templateAccount.ParentFiAccountID != -1)
                        fiAccounts = fiAccounts.Where(a => a.ParentFiAccountID == templateAccount.ParentFiAccountID);
                    #endregion

                    fiAccounts = fiAccounts.OrderBy(a => a.FiAccountNo);

                    fiAccounts = from acc in fiAccounts
                                 select acc;

                    fiAccountCollection = (from acc in fiAccounts.AsEnumerable()
                                    select new FiAccount(acc)).ToList();

                }

                return fiAccountCollection;
             }
             catch(Exception ex)
             {
                 P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
                 return null;                 
             }
        }

        /// <summary>
        /// private method fills fi account list recursively
        /// </summary>
        private void CreateAccountListFromTree(List<FiAccount> fiAccountsColl, TreeViewItem treeItem)
        {
            // Walks the tree depth-first, adding each node before its children. Example: a root
            // tagged 1 with children tagged 2 and 3, where 2 has a child tagged 4, yields 1, 2, 4,
            // 3. Each call catches its own exceptions, so a tag that int.Parse rejects stops only
            // that node's subtree, and the caller's loop goes on to the next sibling.
            try
            {
                if (treeItem != null && fiAccountsColl != null)
                {
                    // Get FiAccountID from tag and create new FiAccount and add it to List of FiAccountss
                    if (treeItem.Tag != null)
                        fiAccountsColl.Add(new FiAccount(int.Parse(treeItem.Tag.ToString())));
                    
                    // The foreach casts each child to TreeViewItem. A child of another type throws
                    // in this call, which skips the remaining siblings at this level.
                    if (treeItem.Items != null)
                        foreach (TreeViewItem item in treeItem.Items)
                        {
                            CreateAccountListFromTree(fiAccountsColl, item);
                        }
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
            
            }
        }

        #endregion

        #region IFiAccountService Members

        /// <summary>
        /// Returns the list exposed by FiAccountType.GetList without opening a database context.
        /// </summary>
        public List<FiAccountType> RetrieveFiAccountTypes()
        {

            try
            {
                return FiAccountType.GetList;
            }
            catch (Exception e)
            {
                P2ExceptionHandler.LogException(e, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
                return null;
            }

        }

        #endregion

        #region IFiAccountService Members


        /// <summary>
        /// Returns fiscal years with the newest start date first. A null or empty statusses list
        /// keeps all years. Otherwise a year is kept only if its status is in the list, and a
        /// missing StatusID counts as -1. So [1] keeps status-1 years, and [-1] keeps years without
        /// a status.
        /// </summary>
        public ObservableCollection<FiFiscalYear> RetrieveFiFiscalYears(List<int> statusses)
        {
            try
            {
                ObservableCollection<FiFiscalYear> fiscalYears = new ObservableCollection<FiFiscalYear>();

                string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);

                using (FiAccountDataModelDataContext fiAccDContext = new FiAccountDataModelDataContext(connectionString))
                {
                    var fiscalYearsDAL = fiAccDContext.FiFiscalYear.OrderByDescending(fi => fi.FiscalYearStartDate);

                    // The status check runs in memory as rows stream in, so every fiscal year row
                    // is read from the database. Enumeration must finish inside the using block,
                    // before the context is disposed.
                    foreach (DAL.FiFiscalYear fiscalYearDAL in fiscalYearsDAL)
                    {
                        if (statusses == null || statusses.Count == 0 || statusses.Contains(fiscalYearDAL.StatusID.GetValueOrDefault(-1)))
                        {
                            fiscalYears.Add(new FiFiscalYear
                            {
                                FiscalYearID = fiscalYearDAL.FiscalYearID,
                                FiscalYearName = fiscalYearDAL.FiscalYearName,
                                FiscalYearStartDate = fiscalYearDAL.FiscalYearStartDate,

                                FiscalYearEndDate = fiscalYearDAL.FiscalYearEndDate,
                                StatusID = fiscalYearDAL.StatusID.GetValueOrDefault(-1)
                            });
                        }
                    }
                }

                return fiscalYears;
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", this.GetType().Name, MethodBase.GetCurrentMethod().Name));
                return null;
            }
        }

        #endregion
    }
}
