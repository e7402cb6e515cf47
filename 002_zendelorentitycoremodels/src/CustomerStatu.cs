/*
 * Customer status lookup with a name and a description; Customers holds the customers whose
 * optional IxCustomerStatus refers to this row.
 */
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class CustomerStatu
    {
        public CustomerStatu()
        {
            Customers = new HashSet<Customer>();
        }

        public int IxCustomerStatus { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<Customer> Customers { get; set; }
    }
}
