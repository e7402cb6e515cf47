/*
 * Names an order form for a company and collects the orders that reference it; IxCompany is a bare
 * key with no Company navigation.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class CompanyOrderForm
    {
        public CompanyOrderForm()
        {
            Orders = new HashSet<Order>();
        }

        public int IxCompanyOrderForm { get; set; }
        public int IxCompany { get; set; }
        public string? Name { get; set; }
        public string? Description { get; set; }

        public virtual ICollection<Order> Orders { get; set; }
    }
}
