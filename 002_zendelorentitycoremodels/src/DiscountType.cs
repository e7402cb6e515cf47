/*
 * Discount type lookup with a name, a description and an IsVendor flag; vendor quotes reference it
 * through IxDiscountType.
 */
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class DiscountType
    {
        public DiscountType()
        {
            VendorQuotes = new HashSet<VendorQuote>();
        }

        public int IxDiscountType { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsVendor { get; set; }

        public virtual ICollection<VendorQuote> VendorQuotes { get; set; }
    }
}
