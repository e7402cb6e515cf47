/*
 * One line of a Poheader, with its item, quantity, prices, received amount and line flags, plus
 * the OrderLines that refer to it.
 */
using System;
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class Poline
    {
        public Poline()
        {
            OrderLines = new HashSet<OrderLine>();
        }

        public int IxPoline { get; set; }
        public int IxPoheader { get; set; }
        public int? IxItem { get; set; }
        public int? Quantity { get; set; }
        public double? Price { get; set; }
        /// <summary>
        /// Received is a double while Quantity is int?, so comparing them lifts to nullable: with
        /// Quantity null, Received &gt;= Quantity is false even when Received is 5.
        /// </summary>
        public double Received { get; set; }
        public int? PrintOrder { get; set; }
        public double? Sell { get; set; }
        public string LineComment { get; set; }
        public double? RetailPrice { get; set; }
        public bool ShippingDoc { get; set; }
        public string VendorPartNumber { get; set; }
        public DateTime? DueDate { get; set; }
        /// <summary>
        /// The bool flags on this line all default to false on a new instance.
        /// </summary>
        public bool DueDateUpdated { get; set; }
        public bool TempReceived { get; set; }
        public double? DiscountAmount { get; set; }
        public int? JobLabels { get; set; }
        public string ExternalId { get; set; }
        public double? ReceivingOveragePercent { get; set; }

        public virtual Item IxItemNavigation { get; set; }
        public virtual Poheader IxPoheaderNavigation { get; set; }
        public virtual ICollection<OrderLine> OrderLines { get; set; }
    }
}
