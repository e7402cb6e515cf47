/*
 * One dated comment on an order. The creator id is optional, so an entry can exist with no user
 * attached.
 */
using System;

namespace zendelor.entity.core.models
{
    public partial class OrderHistory
    {
        public int IxOrderHistory { get; set; }
        public int IxOrder { get; set; }
        public DateTime CreateDate { get; set; }
        public int? IxCreatedBy { get; set; }
        public string Comment { get; set; }

        public virtual User IxCreatedByNavigation { get; set; }
        public virtual Order IxOrderNavigation { get; set; }
    }
}
