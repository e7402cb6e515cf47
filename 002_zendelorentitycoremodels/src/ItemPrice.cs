/*
 * Stores one price for an item, keyed by price type and currency. A customer, category or rate
 * multiplier can optionally narrow it. It also holds a quantity, an effective date and a rounding
 * precision.
 */
using System;

namespace zendelor.entity.core.models
{
    public class ItemPrice
    {
        public int IxItemPrice { get; set; }
        public int IxItem { get; set; }
        public int IxPriceType { get; set; }
        public int IxCurrency { get; set; }
        public int? IxCustomer { get; set; }
        public int? IxCategory { get; set; }
        public int? IxRateMultiplier { get; set; }
        public int Quantity { get; set; }
        public double Price { get; set; }
        /// <summary>
        /// EffectiveDate is nullable, so a price can carry no date at all. RoundPrecision is an int
        /// that this class only stores; it rounds nothing itself.
        /// </summary>
        public DateTime? EffectiveDate { get; set; }
        public int RoundPrecision { get; set; }

        public virtual Category IxCategoryNavigation { get; set; }
        public virtual Currency IxCurrencyNavigation { get; set; }
        public virtual Customer IxCustomerNavigation { get; set; }
        public virtual Item IxItemNavigation { get; set; }
        public virtual PriceType IxPriceTypeNavigation { get; set; }
        public virtual RateMultiplier IxRateMultiplierNavigation { get; set; }
    }
}
