/*
 * Reads cheques from the business database and wraps each row in a BusinessEntities.FiCheque
 * inside an ObservableCollection. Each database path builds a connection string from the
 * "Business" entry and the EntityResources setting, then opens a DAL.FiChequeDataContext for that
 * call alone. The filtered search combines optional FiChequeQuery criteria into one query, and on
 * any error it logs the error and returns null. A lookup by transaction ID serves IDs below -1
 * from in-memory temporary storage.
 */
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Linq;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Infrastructure;
using System.Data;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.Properties;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiCheque.Services
{
    public interface IFiChequeService
        {
            ObservableCollection<BusinessEntities.FiCheque> RetrieveCheques();
            ObservableCollection<BusinessEntities.FiCheque> RetrieveCheques(BusinessEntities.FiChequeQuery templateCheque);
            BusinessEntities.FiCheque RetrieveChequeByTransactionItemID(int fiTransactionItemID);

        }
    public class FiChequeService : IFiChequeService
    {
        #region IFiChequesService Members

        /// <summary>
        /// Loads every cheque row without a filter. Unlike the filtered overload, configuration or
        /// database exceptions reach the caller.
        /// </summary>
        public ObservableCollection<BusinessEntities.FiCheque> RetrieveCheques()
        {
            ObservableCollection<BusinessEntities.FiCheque> fiCheques = new ObservableCollection<BusinessEntities.FiCheque>();

            // Set up the Query to talk to the external database

            // Retrieve connection string, stub, from local settings
            string entConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);

            // Rows are wrapped inside the using block because the query is enumerated there, while
            // the context is still open.
            using (var form = new DAL.FiChequeDataContext(entConnectionString))
            {

                var query = from item in form.FiCheque
                            select item;

                foreach (var item in query)
                {
                    fiCheques.Add(new BusinessEntities.FiCheque(item));
                }
            }
            return fiCheques;
        }

        /// <summary>
        /// Each filter applies only when its criterion is set, so IDs of -1 or lower and null or
        /// empty values skip their filter. Callers must handle a null result as well as an empty
        /// list.
        /// </summary>
        public ObservableCollection<BusinessEntities.FiCheque> RetrieveCheques(BusinessEntities.FiChequeQuery templateEntity)
        {
            ObservableCollection<BusinessEntities.FiCheque> cheques = new ObservableCollection<BusinessEntities.FiCheque>();

            try
            {

                cheques = new ObservableCollection<BusinessEntities.FiCheque>();

                // Retrieve connection string, stub, from local settings
                string entConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);

                using (var form = new DAL.FiChequeDataContext(entConnectionString))
                {
                    // Starts from the whole table, and each Where below narrows it before the
                    // foreach enumerates it.
                    IQueryable<DAL.FiCheque> query = form.FiCheque;

                    // For example, a FiscalYearID of 3 keeps only year-3 rows.
                    if (templateEntity.FiscalYearID > -1)
                        query = query.Where(t => t.FiscalYearID == templateEntity.FiscalYearID);

                    // Bounds are inclusive and independent: a ChequeNoFrom of 100 with no
                    // ChequeNoTo keeps numbers from 100 up. Rows without a cheque number drop out
                    // whenever either bound is set.
                    if (templateEntity.ChequeNoFrom.HasValue)
                        query = query.Where(t => t.ChequeNo.HasValue &&
                                                 t.ChequeNo.Value >= templateEntity.ChequeNoFrom.Value);

                    if (templateEntity.ChequeNoTo.HasValue)
                        query = query.Where(t => t.ChequeNo.HasValue &&
                                                 t.ChequeNo.Value <= templateEntity.ChequeNoTo.Value);

                    // Matches substrings case-insensitively by lowering both sides, so "nat"
                    // matches "National".
                    if (!string.IsNullOrEmpty(templateEntity.Bank))
                        query = query.Where(t => t.Bank.ToLower().Contains(templateEntity.Bank.ToLower()));

                    if (!string.IsNullOrEmpty(templateEntity.MyBank))
                        query = query.Where(t => t.MyBank.ToLower().Contains(templateEntity.MyBank.ToLower()));

                    // The value date and amount ranges below follow the same inclusive rule that
                    // excludes nulls.
                    if (templateEntity.ValueDateFrom.HasValue)
                        query = query.Where(t => t.ValueDate.HasValue &&
                                                 t.ValueDate.Value >= templateEntity.ValueDateFrom.Value);

                    if (templateEntity.ValueDateTo.HasValue)
                        query = query.Where(t => t.ValueDate.HasValue &&
                                                 t.ValueDate.Value <= templateEntity.ValueDateTo.Value);

                    if (templateEntity.AmountFrom.HasValue)
                        query = query.Where(t => t.Amount.HasValue &&
                                                 t.Amount.Value >= templateEntity.AmountFrom.Value);

                    if (templateEntity.AmountTo.HasValue)
                        query = query.Where(t => t.Amount.HasValue &&
                                                 t.Amount.Value <= templateEntity.AmountTo.Value);

                    if (templateEntity.CurrencyID > -1 && templateEntity.CurrencyID != null)
                        query = query.Where(t => t.CurrencyID == templateEntity.CurrencyID);

                    if(templateEntity.StatusID > -1)
                        query = query.Where(t => t.StatusID == templateEntity.StatusID);

                    var query2 = from xItem in query
                                 select xItem;

                    // Populate the local list of cheques
                    foreach (var queryResult in query2)
                    {
                        cheques.Add(new BusinessEntities.FiCheque(queryResult));
                    }


                }
            }

            catch (Exception ex)
            {
                // The context is the class and method name, for example
                // "FiChequeService.RetrieveCheques". The null that follows replaces any rows
                // already collected.
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
                cheques = null;
            }

            return cheques;
        }


        public BusinessEntities.FiCheque RetrieveChequeByTransactionItemID(int fiTransactionItemID)
        {
            BusinessEntities.FiCheque cheque = null;
            // For example, -5 searches TemporaryStorage in memory, while -1, 0 and 7 query the
            // database.
            if (fiTransactionItemID < -1)
            {
                cheque = BusinessEntities.FiCheque.TemporaryStorage.FirstOrDefault(
                    it => it.FiTransactionID == fiTransactionItemID);
            }
            else
            {
                // Set up the Query to talk to the external database

                // Retrieve connection string, stub, from local settings
                string entConnectionString = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);

                using (var form = new DAL.FiChequeDataContext(entConnectionString))
                {


                    var query = from xItem in form.FiCheque
                                where xItem.FiTransactionID == fiTransactionItemID
                                select xItem;

                    // If several rows share the transaction ID, the first one returned is used,
                    // and when no row matches the result stays null.
                    var dbCheque = query.FirstOrDefault();

                    if (dbCheque != null)
                        cheque = new BusinessEntities.FiCheque(dbCheque);
                }

            }
            return cheque;
        }


        #endregion
    }
}
