using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using LANNERIX.Dratara.Framework.Helper;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.DAL;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiTransaction.Services
{
    /// <summary>
    /// Reads stored cheques (the cheque module's service, over this module's model).
    /// </summary>
    public class FiChequeService : IFiChequeService
    {
        public ObservableCollection<BusinessEntities.FiCheque> RetrieveCheques()
        {
            var cheques = new ObservableCollection<BusinessEntities.FiCheque>();
            try
            {
                string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                using (var db = new FiTransactionDataModelDataContext(connectionString))
                    foreach (DAL.FiCheque row in db.FiCheque)
                        cheques.Add(new BusinessEntities.FiCheque(row));
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
            }
            return cheques;
        }

        /// <summary>
        /// IDs below -1 belong to items not stored yet, whose cheques are in temporary storage.
        /// </summary>
        public BusinessEntities.FiCheque RetrieveChequeByTransactionItemID(int fiTransactionItemID)
        {
            if (fiTransactionItemID < -1)
                return BusinessEntities.FiCheque.TemporaryStorage.FirstOrDefault(c => c.FiTransactionID == fiTransactionItemID);
            try
            {
                string connectionString = ConfigurationSetUp.GetEntConnectionString("Business", Properties.Settings.Default.EntityResources);
                using (var db = new FiTransactionDataModelDataContext(connectionString))
                {
                    DAL.FiCheque row = db.FiCheque.FirstOrDefault(c => c.FiTransactionID == fiTransactionItemID);
                    return row == null ? null : new BusinessEntities.FiCheque(row);
                }
            }
            catch (Exception ex)
            {
                P2ExceptionHandler.LogException(ex, string.Format("{0}.{1}", GetType().Name, MethodBase.GetCurrentMethod().Name));
                return null;
            }
        }
    }
}
