using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class InvoiceStatementFlag
    {
        /// <summary>
        /// Statement flag of an invoice.
        /// </summary>
        public InvoiceStatementFlag()
        {
            // Starts empty rather than null, so invoices can be added to a new flag directly.
            Invoices = new HashSet<Invoice>();
        }

        public int IxInvoiceStatementFlag { get; set; }

        public virtual ICollection<Invoice> Invoices { get; set; }
    }
}
