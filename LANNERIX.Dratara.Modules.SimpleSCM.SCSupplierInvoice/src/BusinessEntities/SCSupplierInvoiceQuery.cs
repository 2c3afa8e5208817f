/*
 * Extends the invoice header with a nullable supplier-receipt date range for filtering, whose
 * setters set the inherited Modified flag only on a real change.
 */
using System;

namespace LANNERIX.Dratara.Modules.SimpleSCM.SCSupplierInvoice.BusinessEntities
{
    public class SCSupplierInvoiceQuery : SCSupplierInvoiceHeader
    {
        public DateTime? SupplierReceiptDateStart
        {
            get => _SupplierReceiptDateStart;
            set
            {
                // Assigning an equal value, null to null included, leaves Modified untouched.
                if (_SupplierReceiptDateStart != value)
                {
                    _SupplierReceiptDateStart = value;
                    Modified = true;
                }
            }
        }

        public DateTime? SupplierReceiptDateEnd
        {
            get => _SupplierReceiptDateEnd;
            set
            {
                if (_SupplierReceiptDateEnd != value)
                {
                    _SupplierReceiptDateEnd = value;
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// Both defaults are read once at construction, so a query created at time T spans T minus
        /// one month up to T.
        /// </summary>
        private DateTime? _SupplierReceiptDateStart = DateTime.Now.AddMonths(-1);
        private DateTime? _SupplierReceiptDateEnd = DateTime.Now;

    }
}
