/*
 * Records one shipping entry by a user against a required order line, with an optional item or
 * serial item and an optional whole-number Quantity. EnteredDate is non-nullable and reads
 * DateTime.MinValue until it is set.
 */
using System;

namespace zendelor.entity.core.models
{
    public partial class ShippingLine
    {
        public int IxShippingLine { get; set; }
        public int IxUser { get; set; }
        public int IxCompany { get; set; }
        public int? IxItem { get; set; }
        public int IxOrderLine { get; set; }
        public int? IxSerialItem { get; set; }
        public int? Quantity { get; set; }
        public DateTime EnteredDate { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        public virtual Item IxItemNavigation { get; set; }
        public virtual OrderLine IxOrderLineNavigation { get; set; }
        public virtual SerialItem IxSerialItemNavigation { get; set; }
        public virtual User IxUserNavigation { get; set; }
    }
}
