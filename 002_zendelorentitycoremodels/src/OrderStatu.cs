/*
 * A named order status with a description. Orders gathers the orders that refer to it and starts
 * empty in the constructor.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class OrderStatu
    {
        public OrderStatu()
        {
            Orders = new HashSet<Order>();
        }

        public int IxOrderStatus { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<Order> Orders { get; set; }
    }
}
