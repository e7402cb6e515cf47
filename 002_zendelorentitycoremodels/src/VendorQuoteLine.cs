/*
 * One line of a VendorQuote: its target, cost, multiplier, date range and quantity break.
 */
using System;

namespace zendelor.entity.core.models
{
    public partial class VendorQuoteLine
    {
        public int IxVendorQuoteLine { get; set; }
        public int IxVendorQuote { get; set; }
        /// <summary>
        /// IxItem and IxCategory are both nullable, so a line may carry either, both or neither;
        /// this class enforces no choice.
        /// </summary>
        public int? IxItem { get; set; }
        public int? IxCategory { get; set; }
        public double? Multiplier { get; set; }
        public double? ReplacementCost { get; set; }
        public DateTime? EffectiveDate { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public int? QuantityBreak { get; set; }

        public virtual Category IxCategoryNavigation { get; set; }
        public virtual Item IxItemNavigation { get; set; }
        public virtual VendorQuote IxVendorQuoteNavigation { get; set; }
    }
}
