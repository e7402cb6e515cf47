/*
 * Holds one Poheader: its Ponumber, status, vendor, warehouse, ordering and printing users, dates
 * and comment, with Polines and SerialItems hanging off it. Required links (status, order-by user)
 * are plain ints, while optional ones are int?, where null means no link.
 */
using System;
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class Poheader
    {
        public Poheader()
        {
            Polines = new HashSet<Poline>();
            SerialItems = new HashSet<SerialItem>();
        }

        public int IxPoheader { get; set; }
        public string Ponumber { get; set; }
        public int IxPoheaderStatus { get; set; }
        public int? IxVendor { get; set; }
        public string Contact { get; set; }
        public int? IxWarehouse { get; set; }
        public DateTime? OrderDate { get; set; }
        public DateTime? NeedBy { get; set; }
        public int IxOrderBy { get; set; }
        public string Printer { get; set; }
        public int? IxPrintBy { get; set; }
        /// <summary>
        /// CreateDate is not nullable, so a header built without setting it carries
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime CreateDate { get; set; }
        public string OrderMethod { get; set; }
        public int? LabelsToPrint { get; set; }
        public string CustomerJobNumber { get; set; }
        public int? IxCustomer { get; set; }
        public string Comment { get; set; }

        public virtual Customer IxCustomerNavigation { get; set; }
        /// <summary>
        /// IxOrderBy and IxPrintBy both point at User, so each needs its own navigation, and the
        /// same user can fill both roles.
        /// </summary>
        public virtual User IxOrderByNavigation { get; set; }
        public virtual PoheaderStatu IxPoheaderStatusNavigation { get; set; }
        public virtual User IxPrintByNavigation { get; set; }
        public virtual Vendor IxVendorNavigation { get; set; }
        public virtual Location IxWarehouseNavigation { get; set; }
        public virtual ICollection<Poline> Polines { get; set; }
        public virtual ICollection<SerialItem> SerialItems { get; set; }
    }
}
