/*
 * A named order line status with a description. OrderLines gathers the lines that refer to it and
 * starts empty in the constructor.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class OrderLineStatu
    {
        public OrderLineStatu()
        {
            OrderLines = new HashSet<OrderLine>();
        }

        public int IxOrderLineStatus { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<OrderLine> OrderLines { get; set; }
    }
}
