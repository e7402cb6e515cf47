/*
 * Holds one invoice line: the item and quantities, price, discounts, cost, tax, commission, GL
 * accounts and project task, plus the project task time entries tied to it, which the constructor
 * starts as an empty set. IxInvoice is the only required int link; every other id is nullable, so
 * a line can stand without an item, account or task.
 */
#nullable disable
using System;
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class InvoiceLine
    {
        public InvoiceLine()
        {
            ProjectTaskTimes = new HashSet<ProjectTaskTime>();
        }

        public int IxInvoiceLine { get; set; }
        public int IxInvoice { get; set; }
        public int? IxItem { get; set; }
        public string ItemNo { get; set; }
        public int? IxLineCategory { get; set; }
        /// <summary>
        /// Quantities are nullable doubles, so fractional amounts fit, while ReturnQuantity further
        /// down is a nullable int.
        /// </summary>
        public double? OrderQty { get; set; }
        public double? ShippedQty { get; set; }
        public double? BkOrdQty { get; set; }
        public string Description { get; set; }
        public double? Price { get; set; }
        /// <summary>
        /// Extended is stored, not computed here from Price and a quantity; with lifted arithmetic,
        /// a Price of 5 times a null ShippedQty gives null.
        /// </summary>
        public double? Extended { get; set; }
        public double? Discount { get; set; }
        public double? Cost { get; set; }
        public double? Bonus { get; set; }
        public bool Taxable { get; set; }
        public int? IxGlaccount { get; set; }
        public DateTime? LineDate { get; set; }
        public int? IxProjectTask { get; set; }
        public bool SummaryLine { get; set; }
        public bool Updatable { get; set; }
        public bool Hide { get; set; }
        public int? IxUserId { get; set; }
        public double? RetailPrice { get; set; }
        public double? RetailExtended { get; set; }
        /// <summary>
        /// A second GL account on the line, kept apart from IxGlaccount; each one has its own
        /// Glaccount navigation.
        /// </summary>
        public int? IxGlincomeAccount { get; set; }
        public string BarCode { get; set; }
        public string SubAccount { get; set; }
        public double? CommissionAmount { get; set; }
        public double? RebateAmount { get; set; }
        public bool CostCalculated { get; set; }
        public int? CommissionCalc { get; set; }
        public int? CreditInvoice { get; set; }
        public string Comments { get; set; }
        public int? ReturnQuantity { get; set; }
        public bool DoNotConsolidate { get; set; }
        public int? ExternalId { get; set; }
        public bool RoyaltiesPaid { get; set; }
        public double? Discount2 { get; set; }
        /// <summary>
        /// Unlike the other links, this id ends in Id, and the navigation IxShippingDoc below holds
        /// the ShippingDoc object itself.
        /// </summary>
        public int? IxShippingDocId { get; set; }
        public string ReturnReason { get; set; }
        public string LineSort { get; set; }
        public string Location { get; set; }
        public double? StateTax { get; set; }
        public double? DiscountPercent { get; set; }
        public double? DiscountAmountPerUnit { get; set; }
        public string CsiproductCode { get; set; }
        public int? CsiserviceCode { get; set; }
        public double? CsitaxRate { get; set; }
        public double? CsitaxFee { get; set; }
        public bool CsitaxCalculated { get; set; }

        public virtual Glaccount IxGlaccountNavigation { get; set; }
        public virtual Glaccount IxGlincomeAccountNavigation { get; set; }
        public virtual Invoice IxInvoiceNavigation { get; set; }
        public virtual Item IxItemNavigation { get; set; }
        public virtual Category IxLineCategoryNavigation { get; set; }
        public virtual ProjectTask IxProjectTaskNavigation { get; set; }
        public virtual ShippingDoc IxShippingDoc { get; set; }
        /// <summary>
        /// IxUser is the User object, not an id; the id is IxUserId.
        /// </summary>
        public virtual User IxUser { get; set; }
        public virtual ICollection<ProjectTaskTime> ProjectTaskTimes { get; set; }
    }
}
