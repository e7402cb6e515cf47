/*
 * Records a cash deposit for a company, with its status, date, an optional checking account and an
 * optional amount. It also collects the cash receipts that belong to the deposit.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class CashDeposit
    {
        public CashDeposit()
        {
            CashReceipts = new HashSet<CashReceipt>();
        }

        public int IxCashDeposit { get; set; }
        public int IxCompany { get; set; }
        public int IxDepositStatus { get; set; }
        public DateTime DepositDate { get; set; }
        public int? IxCheckingAccount { get; set; }
        /// <summary>
        /// DepositAmount is nullable and is not computed from CashReceipts; nothing here keeps it
        /// equal to their total.
        /// </summary>
        public double? DepositAmount { get; set; }

        public virtual Glaccount IxCheckingAccountNavigation { get; set; }
        public virtual Company IxCompanyNavigation { get; set; }
        public virtual DepositStatu IxDepositStatusNavigation { get; set; }
        public virtual ICollection<CashReceipt> CashReceipts { get; set; }
    }
}
