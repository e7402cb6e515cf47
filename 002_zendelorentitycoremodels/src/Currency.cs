/*
 * Currency lookup with an abbreviation, a description and an Enabled flag. Company globalization
 * settings, invoices and item prices reference it through IxCurrency.
 */
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class Currency
    {
        public Currency()
        {
            CompanyGlobalizationCurrencies = new HashSet<CompanyGlobalizationCurrency>();
            Invoices = new HashSet<Invoice>();
            ItemPrices = new HashSet<ItemPrice>();
        }

        public int IxCurrency { get; set; }
        public string Abbrev { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Enabled is only stored here; nothing in this class filters on it.
        /// </summary>
        public bool Enabled { get; set; }

        public virtual ICollection<CompanyGlobalizationCurrency> CompanyGlobalizationCurrencies { get; set; }
        public virtual ICollection<Invoice> Invoices { get; set; }
        public virtual ICollection<ItemPrice> ItemPrices { get; set; }
    }
}
