/*
 * Deposit status lookup with a name and a description; CashDeposits holds the cash deposits that
 * reference this status.
 */
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class DepositStatu
    {
        public DepositStatu()
        {
            CashDeposits = new HashSet<CashDeposit>();
        }

        public int IxDepositStatus { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<CashDeposit> CashDeposits { get; set; }
    }
}
