/*
 * Groups a vendor's quote lines under a quote number for one Company and DiscountType; the
 * constructor starts the line set empty.
 */
using System;
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class VendorQuote
    {
        public VendorQuote()
        {
            VendorQuoteLines = new HashSet<VendorQuoteLine>();
        }

        public int IxVendorQuote { get; set; }
        public int IxVendor { get; set; }
        public int IxCompany { get; set; }
        public string QuoteNumber { get; set; }
        /// <summary>
        /// Nullable here, so a quote can exist with no creation time recorded.
        /// </summary>
        public DateTime? CreateDate { get; set; }
        public int IxDiscountType { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        public virtual DiscountType IxDiscountTypeNavigation { get; set; }
        public virtual Vendor IxVendorNavigation { get; set; }
        public virtual ICollection<VendorQuoteLine> VendorQuoteLines { get; set; }
    }
}
