using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Transactions;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.DAL;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.Services
{
    using FiFiscalYear = LANNERIX.Dratara.Modules.SimpleAccounting.FiFiscalYear.BusinessEntities.FiFiscalYear;

    /// <summary>
    /// Reads and closes fiscal years in the "Business" database. Read errors are logged and give
    /// an empty result.
    /// </summary>
    public class FiFiscalYearService : IFiFiscalYearService
    {
        private static readonly int[] OpenDocumentStatus =
        {
            (int)GeneralEnums.ReservedDocumentStatus.Entered,
            (int)GeneralEnums.ReservedDocumentStatus.Returned
        };

        private static FiFiscalYearDataContext CreateContext()
        {
            return new FiFiscalYearDataContext(ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources));
        }

        public ObservableCollection<FiFiscalYear> RetrieveFiFiscalYears()
        {
            return RetrieveFiFiscalYears(new FiFiscalYear { FiscalYearName = "" });
        }

        public ObservableCollection<FiFiscalYear> RetrieveFiFiscalYears(FiFiscalYear template)
        {
            var fiscalYears = new ObservableCollection<FiFiscalYear>();
            try
            {
                using (FiFiscalYearDataContext db = CreateContext())
                {
                    IQueryable<DAL.FiFiscalYear> query = db.FiFiscalYear;
                    if (!string.IsNullOrEmpty(template.FiscalYearName))
                        query = query.Where(fy => fy.FiscalYearName.Contains(template.FiscalYearName));
                    if (template.StatusID != -1)
                        query = query.Where(fy => fy.StatusID == template.StatusID);
                    foreach (DAL.FiFiscalYear row in query.OrderByDescending(fy => fy.FiscalYearStartDate))
                        fiscalYears.Add(new FiFiscalYear(row));
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
            return fiscalYears;
        }

        /// <summary>
        /// An error counts as true, so a year is not closed on a failed check.
        /// </summary>
        public bool HasOpenedTransactions(FiFiscalYear fiscalYear)
        {
            try
            {
                using (FiFiscalYearDataContext db = CreateContext())
                    return db.FiTransactionHeader.Any(th => th.FiscalYearID == fiscalYear.FiscalYearID
                        && th.StatusID.HasValue && OpenDocumentStatus.Contains(th.StatusID.Value));
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
                return true;
            }
        }

        public bool HasTransactionTotals(FiFiscalYear fiscalYear)
        {
            try
            {
                using (FiFiscalYearDataContext db = CreateContext())
                {
                    var items = db.FiTransactionItem.Where(ti => ti.FiscalYearID == fiscalYear.FiscalYearID);
                    decimal debit = items.Sum(ti => ti.FiAccountAmountDebit) ?? 0m;
                    decimal credit = items.Sum(ti => ti.FiAccountAmountCredit) ?? 0m;
                    return debit != credit;
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
                return true;
            }
        }

        public DAL.FiAccount RetrieveFiAccount(int fiscalYearID, string fiAccountNo)
        {
            try
            {
                using (FiFiscalYearDataContext db = CreateContext())
                    return db.FiAccount.FirstOrDefault(a => a.FiAccountFiscalYearID == fiscalYearID && a.FiAccountNo == fiAccountNo);
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
                return null;
            }
        }

        /// <summary>
        /// In one transaction: copies every account of source into destination (parents mapped to
        /// the copies), then books an opening transaction in destination that carries the balance
        /// of each balance-sheet account to its copy and the sum of the profit and loss accounts
        /// (account types with a calculation sign) to the copy of the given P&amp;L account.
        /// Source then points to destination as its next year.
        /// </summary>
        public void CopyAccounts(P2MessageStack messageStack, FiFiscalYear source, FiFiscalYear destination, int fiAccountIDPL,
            string openingTransactionDescription)
        {
            try
            {
                using (FiFiscalYearDataContext db = CreateContext())
                using (var tran = new TransactionScope())
                {
                    List<DAL.FiAccount> accounts = db.FiAccount.Where(a => a.FiAccountFiscalYearID == source.FiscalYearID)
                        .OrderBy(a => a.FiAccountLevel).ToList();
                    var copies = new Dictionary<int, DAL.FiAccount>();
                    foreach (DAL.FiAccount account in accounts)
                    {
                        var copy = new DAL.FiAccount
                        {
                            FiAccountNo = account.FiAccountNo,
                            FiAccountFiscalYearID = destination.FiscalYearID,
                            FiAccountLevel = account.FiAccountLevel,
                            FiAccountNameEn = account.FiAccountNameEn,
                            FiAccountNameDe = account.FiAccountNameDe,
                            FiAccountNameAr = account.FiAccountNameAr,
                            SortingPosition = account.SortingPosition,
                            FiAccountTypeID = account.FiAccountTypeID,
                            Chargeable = account.Chargeable,
                            StatusID = account.StatusID,
                            CreatedBy = destination.CreatedBy,
                            CreatedOn = DateTime.Now
                        };
                        db.AddToFiAccount(copy);
                        copies[account.FiAccountID] = copy;
                    }
                    db.SaveChanges();
                    foreach (DAL.FiAccount account in accounts.Where(a => a.ParentFiAccountID.HasValue && copies.ContainsKey(a.ParentFiAccountID.Value)))
                        copies[account.FiAccountID].ParentFiAccountID = copies[account.ParentFiAccountID.Value].FiAccountID;

                    // Balances of the source year per account: debit minus credit.
                    var balances = db.FiTransactionItem.Where(ti => ti.FiscalYearID == source.FiscalYearID && ti.FiAccountID.HasValue)
                        .GroupBy(ti => ti.FiAccountID.Value)
                        .Select(g => new { FiAccountID = g.Key, Balance = (g.Sum(ti => ti.FiAccountAmountDebit) ?? 0m) - (g.Sum(ti => ti.FiAccountAmountCredit) ?? 0m) })
                        .ToList();
                    var profitAndLossTypes = new HashSet<int>(db.FiAccountType.Where(t => t.CalculationSign.HasValue).Select(t => t.FiAccountTypeID));

                    var header = new DAL.FiTransactionHeader
                    {
                        FiscalYearID = destination.FiscalYearID,
                        BookingDate = destination.FiscalYearStartDate,
                        DocumentDate = destination.FiscalYearStartDate,
                        BookingDescription = openingTransactionDescription,
                        StatusID = (int)GeneralEnums.ReservedDocumentStatus.Entered,
                        CreatedBy = destination.CreatedBy,
                        CreatedOn = DateTime.Now
                    };
                    db.AddToFiTransactionHeader(header);
                    db.SaveChanges();

                    decimal profitAndLoss = 0m, totalDebit = 0m;
                    foreach (var balance in balances.Where(b => b.Balance != 0m && copies.ContainsKey(b.FiAccountID)))
                    {
                        DAL.FiAccount account = accounts.First(a => a.FiAccountID == balance.FiAccountID);
                        if (account.FiAccountTypeID.HasValue && profitAndLossTypes.Contains(account.FiAccountTypeID.Value))
                            profitAndLoss += balance.Balance;
                        else
                            totalDebit += AddOpeningItem(db, header, copies[balance.FiAccountID].FiAccountID, balance.Balance);
                    }
                    if (profitAndLoss != 0m && copies.ContainsKey(fiAccountIDPL))
                        totalDebit += AddOpeningItem(db, header, copies[fiAccountIDPL].FiAccountID, profitAndLoss);
                    header.TotalAmount = totalDebit;

                    DAL.FiFiscalYear sourceRow = db.FiFiscalYear.First(fy => fy.FiscalYearID == source.FiscalYearID);
                    sourceRow.NextYearID = destination.FiscalYearID;
                    db.SaveChanges();
                    tran.Complete();
                }
                source.NextYearID = destination.FiscalYearID;
                messageStack.Add(new P2TransactionMessage(P2ValidationStatus.DataClosed, P2Translator.GetResource("fiFiscalYearAccountsCopied")));
            }
            catch (Exception ex)
            {
                messageStack.Add(new P2TransactionMessage(P2ValidationStatus.DataError, P2Translator.GetResource("Error_Error")));
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// A positive balance is booked as debit, a negative one as credit; returns the debit part.
        /// </summary>
        private static decimal AddOpeningItem(FiFiscalYearDataContext db, DAL.FiTransactionHeader header, int fiAccountID, decimal balance)
        {
            db.AddToFiTransactionItem(new DAL.FiTransactionItem
            {
                FiscalYearID = header.FiscalYearID,
                FiTransactionHeaderID = header.FiTransactionHeaderID,
                FiAccountID = fiAccountID,
                FiAccountAmountDebit = balance > 0 ? balance : 0m,
                FiAccountAmountCredit = balance < 0 ? -balance : 0m,
                BookingDescription = header.BookingDescription,
                CreatedBy = header.CreatedBy,
                CreatedOn = DateTime.Now
            });
            return balance > 0 ? balance : 0m;
        }
    }
}
