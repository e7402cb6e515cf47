using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class InvoiceStatu
    {
        /// <summary>
        /// Status of an invoice.
        /// </summary>
        public InvoiceStatu()
        {
            // Starts empty rather than null, so invoices can be added without a null check.
            Invoices = new HashSet<Invoice>();
        }

        public int IxInvoiceStatus { get; set; }

        public virtual ICollection<Invoice> Invoices { get; set; }
    }
}
