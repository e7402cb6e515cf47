/*
 * Records one cash receipt under a deposit, optionally tied to a company, customer, GL account and
 * check, and holds its lines in a collection that starts empty.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class CashReceipt
    {
        public CashReceipt()
        {
            CashReceiptLines = new HashSet<CashReceiptLine>();
        }

        public int IxCashReceipt { get; set; }
        public int? IxCompany { get; set; }
        public int? IxCustomer { get; set; }
        public int? IxGlaccount { get; set; }
        public int? IxGltransId { get; set; }
        /// <summary>
        /// IxCashDeposit is the only required key here; the other keys are nullable, so a receipt
        /// can exist without a company or a customer.
        /// </summary>
        public int IxCashDeposit { get; set; }
        public DateTime? RecieptDate { get; set; }
        public bool Applied { get; set; }
        public int? CheckNumber { get; set; }
        public DateTime? CheckDate { get; set; }

        public virtual CashDeposit IxCashDepositNavigation { get; set; }
        public virtual Company IxCompanyNavigation { get; set; }
        public virtual Customer IxCustomerNavigation { get; set; }
        public virtual Glaccount IxGlaccountNavigation { get; set; }
        public virtual ICollection<CashReceiptLine> CashReceiptLines { get; set; }
    }
}
