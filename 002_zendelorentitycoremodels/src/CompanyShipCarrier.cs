/*
 * Names a shipping carrier for a company as free text and collects the shipping documents that
 * refer to it.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class CompanyShipCarrier
    {
        public CompanyShipCarrier()
        {
            ShippingDocs = new HashSet<ShippingDoc>();
        }

        public int IxCompanyShipCarrier { get; set; }
        public int IxCompany { get; set; }
        /// <summary>
        /// Nullable free text; nothing here keeps carrier names unique within a company.
        /// </summary>
        public string? Carrier { get; set; }

        public virtual Company IxCompanyNavigation { get; set; } = null!;
        public virtual ICollection<ShippingDoc> ShippingDocs { get; set; }
    }
}
