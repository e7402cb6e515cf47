using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class InvoiceType
    {
        /// <summary>
        /// Kind of an invoice.
        /// </summary>
        public InvoiceType()
        {
            // Starts empty rather than null, so invoices can be added without a null check.
            Invoices = new HashSet<Invoice>();
        }

        public int IxInvoiceType { get; set; }

        public virtual ICollection<Invoice> Invoices { get; set; }
    }
}
