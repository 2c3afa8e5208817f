using System;
using System.Collections.ObjectModel;
using System.Linq;
using LANNERIX.Dratara.Framework.Helper.Configuration;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.BusinessEntities;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.DAL;
using LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.Properties;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.Services
{
    public class SCSupplierInvoiceService : ISCSupplierInvoiceService
    {
        public ObservableCollection<BusinessEntities.SCSupplierInvoiceHeader> RetrieveSCSupplierInvoices()
        {
            return RetrieveSCSupplierInvoices(new SCSupplierInvoiceQuery
            {
                FiscalYearID = -1, StatusID = -1, SupplierReceiptDateStart = null, SupplierReceiptDateEnd = null
            });
        }

        /// <summary>
        /// Invoices matching the query: fiscal year and status when above zero, invoice and
        /// document number when they hold the text, receipt date within the dates that are set.
        /// Rows are read into business entities before the context is disposed.
        /// </summary>
        public ObservableCollection<BusinessEntities.SCSupplierInvoiceHeader> RetrieveSCSupplierInvoices(SCSupplierInvoiceQuery query)
        {
            var invoices = new ObservableCollection<BusinessEntities.SCSupplierInvoiceHeader>();
            var connection = ConfigurationSetUp.GetEntConnectionString("Business", Settings.Default.EntityResources);

            int fiscalYearID = query.FiscalYearID;
            int statusID = query.StatusID;
            string invoiceNo = query.SupplierInvoiceNo ?? String.Empty;
            string documentNo = query.DocumentNo ?? String.Empty;
            DateTime? start = query.SupplierReceiptDateStart;
            DateTime? end = query.SupplierReceiptDateEnd;

            using (SCSupplierInvoiceDataContext context = new SCSupplierInvoiceDataContext(connection))
            {
                var rows = from h in context.SCSupplierInvoiceHeader
                           where (fiscalYearID <= 0 || h.FiscalYearID == fiscalYearID)
                              && (statusID <= 0 || h.StatusID == statusID)
                              && (invoiceNo == "" || h.SupplierInvoiceNo.Contains(invoiceNo))
                              && (documentNo == "" || h.DocumentNo.Contains(documentNo))
                              && (start == null || h.SupplierReceiptDate >= start)
                              && (end == null || h.SupplierReceiptDate <= end)
                           orderby h.SupplierReceiptDate descending
                           select h;
                foreach (var row in rows)
                {
                    invoices.Add(new BusinessEntities.SCSupplierInvoiceHeader(row));
                }
            }
            return invoices;
        }

        /// <summary>
        /// Products come from the SCProduct module's service, so the product rules stay in one
        /// place.
        /// </summary>
        public ObservableCollection<SCProduct.BusinessEntities.SCProduct> RetrieveSCProducts(SCProduct.BusinessEntities.SCProduct templateProduct)
        {
            return new SCProduct.Services.SCProductService().RetrieveSCProducts(templateProduct);
        }
    }
}
