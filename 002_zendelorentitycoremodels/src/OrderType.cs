/*
 * A named order type with a description. Orders gathers the orders of this type and starts empty
 * in the constructor.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class OrderType
    {
        public OrderType()
        {
            Orders = new HashSet<Order>();
        }

        public int IxOrderType { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<Order> Orders { get; set; }
    }
}
