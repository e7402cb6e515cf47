/*
 * Holds one order of any type for a company: an optional vendor and customer, owner and secondary
 * users, dates, bid and billing amounts, estimate figures, to-do fields, repeat settings and
 * external ids. Most fields are nullable, while the type, company and user ids and the Sync and
 * Billit flags always hold a value. Six collections gather the invoices, contacts, history
 * entries, lines, serial items and shipping docs that refer to the order.
 */
using System;
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class Order
    {
        /// <summary>
        /// Starts all six collections empty, so a new order can take lines, history entries and the
        /// rest without null checks.
        /// </summary>
        public Order()
        {
            Invoices = new HashSet<Invoice>();
            OrderContacts = new HashSet<OrderContact>();
            OrderHistories = new HashSet<OrderHistory>();
            OrderLines = new HashSet<OrderLine>();
            SerialItems = new HashSet<SerialItem>();
            ShippingDocs = new HashSet<ShippingDoc>();
        }

        public int IxOrder { get; set; }
        public int IxOrderType { get; set; }
        /// <summary>
        /// Vendor and customer are both optional and independent; nothing here requires exactly one
        /// of them.
        /// </summary>
        public int? IxVendor { get; set; }
        public int IxCompany { get; set; }
        public int? IxCustomer { get; set; }
        public string AttentionTo { get; set; }
        public string Description { get; set; }
        public int IxUser { get; set; }
        /// <summary>
        /// Second user beside IxUser; each id navigates to User through its own property,
        /// IxUserNavigation and IxSecondaryUserNavigation.
        /// </summary>
        public int? IxSecondaryUser { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? OrderDate { get; set; }
        public string CustomerPo { get; set; }
        public string CustomerJobNumber { get; set; }
        public DateTime? Due { get; set; }
        public int? Importance { get; set; }
        public double? BidAmount { get; set; }
        public bool? BidJob { get; set; }
        public double? BilledAmount { get; set; }
        public double? BilledMaterials { get; set; }
        public double? LaborRate { get; set; }
        public bool? BillIfOver { get; set; }
        /// <summary>
        /// Nullable, unlike the order type, so an order can have no status row.
        /// </summary>
        public int? IxOrderStatus { get; set; }
        public bool Sync { get; set; }
        public DateTime? ToDoDate { get; set; }
        public double? ToDoSort { get; set; }
        public int? ToDoActual { get; set; }
        public bool Billit { get; set; }
        public string AccessEmail { get; set; }
        public string AccessCode { get; set; }
        public int? IxCompanyOrderForm { get; set; }
        public string CustomerPriceGroup { get; set; }
        public bool? CollectAllowanceOverage { get; set; }
        /// <summary>
        /// Each estimate is nullable, split into sell and cost and then into labor, material and
        /// other. Lifted addition makes a total null when any part is null, for example 5.0 plus
        /// null gives null, so a sum must treat nulls, for example as zero.
        /// </summary>
        public double? EstimatedSellLabor { get; set; }
        public double? EstimatedSellMaterial { get; set; }
        public double? EstimatedSellOther { get; set; }
        public double? EstimatedCostLabor { get; set; }
        public double? EstimatedCostMaterial { get; set; }
        public double? EstimatedCostOther { get; set; }
        public int? Priority { get; set; }
        public int? SortOrder { get; set; }
        public string LongDescription { get; set; }
        /// <summary>
        /// IxIntervalType and RepeatRate hold the repeat settings. AutoRenew is a nullable bool,
        /// but DeleteUponCompletion is a nullable int.
        /// </summary>
        public int? IxIntervalType { get; set; }
        public int? RepeatRate { get; set; }
        public double? EstimatedHours { get; set; }
        public int? DeleteUponCompletion { get; set; }
        /// <summary>
        /// Completed-by user and CompletedDate are both optional and set independently of each
        /// other.
        /// </summary>
        public int? IxCompletedBy { get; set; }
        public bool? AutoRenew { get; set; }
        public DateTime? CompletedDate { get; set; }
        public int? TaskUpdated { get; set; }
        public string AssignedRole { get; set; }
        /// <summary>
        /// Two external references kept apart: an int id and a string id.
        /// </summary>
        public int? ExternalTaskId { get; set; }
        public string ExternalId { get; set; }
        public string InventoryJobNumber { get; set; }
        public string NetsapiensDomain1 { get; set; }
        public string NetsapiensDomain2 { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        public virtual CompanyOrderForm IxCompanyOrderFormNavigation { get; set; }
        public virtual User IxCompletedByNavigation { get; set; }
        public virtual Customer IxCustomerNavigation { get; set; }
        public virtual IntervalType IxIntervalTypeNavigation { get; set; }
        public virtual OrderStatu IxOrderStatusNavigation { get; set; }
        public virtual OrderType IxOrderTypeNavigation { get; set; }
        public virtual User IxSecondaryUserNavigation { get; set; }
        public virtual User IxUserNavigation { get; set; }
        public virtual Vendor IxVendorNavigation { get; set; }
        public virtual ICollection<Invoice> Invoices { get; set; }
        public virtual ICollection<OrderContact> OrderContacts { get; set; }
        public virtual ICollection<OrderHistory> OrderHistories { get; set; }
        public virtual ICollection<OrderLine> OrderLines { get; set; }
        public virtual ICollection<SerialItem> SerialItems { get; set; }
        public virtual ICollection<ShippingDoc> ShippingDocs { get; set; }
    }
}
