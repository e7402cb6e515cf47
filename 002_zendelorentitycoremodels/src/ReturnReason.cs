/*
 * Describes a company's return reason code, with three optional flags and an optional Glaccount;
 * OrderLines lists the order lines that point at it.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class ReturnReason
    {
        /// <summary>
        /// OrderLines starts as an empty set, so lines can be added to a new reason without a null
        /// check.
        /// </summary>
        public ReturnReason()
        {
            OrderLines = new HashSet<OrderLine>();
        }

        public int IxReturnReason { get; set; }
        public int IxCompany { get; set; }
        public int? IxGlaccount { get; set; }
        public string ReasonCode { get; set; }
        public bool? WaitForReceipt { get; set; }
        public bool? HoldRefund { get; set; }
        public bool? NoReturn { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        public virtual Glaccount IxGlaccountNavigation { get; set; }
        public virtual ICollection<OrderLine> OrderLines { get; set; }
    }
}
