/*
 * Holds one line of an order: an optional item or serial item, price, quantity, cost, discounts
 * and tax flag. It also links to invoice, vendor, shipping doc and package, status and print
 * state. Return fields add a reason, the original invoice and a restock percent. ShippingLines
 * gathers the shipping lines that refer to this line and starts empty in the constructor.
 */
using System;
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class OrderLine
    {
        public OrderLine()
        {
            ShippingLines = new HashSet<ShippingLine>();
        }

        public int IxOrderLine { get; set; }
        public int IxUser { get; set; }
        public int IxCompany { get; set; }
        /// <summary>
        /// Only the user, company and order ids are required; the item is optional, so a line can
        /// exist without one.
        /// </summary>
        public int? IxItem { get; set; }
        public int IxOrder { get; set; }
        public int? IxSerialItem { get; set; }
        public int? LineNumber { get; set; }
        /// <summary>
        /// Price, Quantity and Cost are all nullable, so lifted arithmetic makes Price times
        /// Quantity null when either is null; for example, 4.5 times null gives null.
        /// </summary>
        public double? Price { get; set; }
        public int? Quantity { get; set; }
        public int? IxInvoice { get; set; }
        public double? Cost { get; set; }
        public string Comments { get; set; }
        public int? IxVendor { get; set; }
        public int? IxPoline { get; set; }
        public double? RetailPrice { get; set; }
        public int? IxShippingDoc { get; set; }
        public int? IxOrderLineStatus { get; set; }
        public int? IxPrintStatus { get; set; }
        public int? PrintFrom { get; set; }
        public int? ProductLabels { get; set; }
        public DateTime? EnteredDate { get; set; }
        public int? IxReturnReason { get; set; }
        /// <summary>
        /// Points at a second Invoice through IxReturnOrigInvoiceNavigation, separate from
        /// IxInvoice.
        /// </summary>
        public int? IxReturnOrigInvoice { get; set; }
        public double? RestockPercent { get; set; }
        public int? ReturnPickup { get; set; }
        public bool? ManuallyPriced { get; set; }
        public DateTime? EditDate { get; set; }
        public int? IxEditBy { get; set; }
        public bool? CostCalculated { get; set; }
        public bool? Taxable { get; set; }
        public bool? Repeatable { get; set; }
        public double? SandH { get; set; }
        /// <summary>
        /// Two separate discount values; this class does not say how they combine with Price.
        /// </summary>
        public double? Discount1 { get; set; }
        public double? Discount2 { get; set; }
        /// <summary>
        /// Holds a bin id with no navigation object here, unlike most ids in this class.
        /// </summary>
        public int? IxLocationBin { get; set; }
        public DateTime? StartDate { get; set; }
        public int? IxShippingDocPackage { get; set; }
        public string ExternalId { get; set; }
        public int? ShippingPackageSingleItem { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        public virtual User IxEditByNavigation { get; set; }
        public virtual Invoice IxInvoiceNavigation { get; set; }
        public virtual Item IxItemNavigation { get; set; }
        public virtual OrderLineStatu IxOrderLineStatusNavigation { get; set; }
        public virtual Order IxOrderNavigation { get; set; }
        public virtual Poline IxPolineNavigation { get; set; }
        public virtual PrintStatu IxPrintStatusNavigation { get; set; }
        public virtual Invoice IxReturnOrigInvoiceNavigation { get; set; }
        public virtual ReturnReason IxReturnReasonNavigation { get; set; }
        public virtual SerialItem IxSerialItemNavigation { get; set; }
        public virtual ShippingDoc IxShippingDocNavigation { get; set; }
        public virtual ShippingDocPackage IxShippingDocPackageNavigation { get; set; }
        public virtual User IxUserNavigation { get; set; }
        public virtual Vendor IxVendorNavigation { get; set; }
        public virtual ICollection<ShippingLine> ShippingLines { get; set; }
    }
}
