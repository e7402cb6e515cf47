/*
 * Describes a supplier with no logic of its own. It records its company, status, terms, Glaccount,
 * two related users and ordering habits, plus collections of orders, purchase orders, parts,
 * quotes, addresses and phones. VendorAddress and VendorPhone link it to Address and Phone rows,
 * VendorPart ties it to an Item, and VendorQuote groups VendorQuoteLine rows.
 */
using System;
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class Vendor
    {
        /// <summary>
        /// Every collection gets an empty HashSet, so a new Vendor can take parts, quotes or orders
        /// with Add; the six single navigations remain null.
        /// </summary>
        public Vendor()
        {
            CashReceiptLines = new HashSet<CashReceiptLine>();
            EmployeeExpenses = new HashSet<EmployeeExpense>();
            OrderLines = new HashSet<OrderLine>();
            Orders = new HashSet<Order>();
            Poheaders = new HashSet<Poheader>();
            SerialItems = new HashSet<SerialItem>();
            VendorAddresses = new HashSet<VendorAddress>();
            VendorParts = new HashSet<VendorPart>();
            VendorPhones = new HashSet<VendorPhone>();
            VendorQuotes = new HashSet<VendorQuote>();
        }

        public int IxVendor { get; set; }
        public int IxCompany { get; set; }
        public int IxVendorStatus { get; set; }
        public string Name { get; set; }
        public DateTime? LastUsedVendor { get; set; }
        public int? IxPayableTerm { get; set; }
        public int? IxGldist { get; set; }
        public string AccountNumber { get; set; }
        public double? TargetOrderAmount { get; set; }
        /// <summary>
        /// IxAssignedTo and IxBuyer both have User navigations, and either may be null, so a vendor
        /// can have neither user set.
        /// </summary>
        public int? IxAssignedTo { get; set; }
        public string Comments { get; set; }
        public DateTime? LastPodate { get; set; }
        public double? OrderLeadTime { get; set; }
        public int? TimesOrdered { get; set; }
        /// <summary>
        /// Seven independent flags, one per weekday from Sunday to Saturday. All default to false,
        /// and nothing here requires any of them to be set.
        /// </summary>
        public bool OrderSun { get; set; }
        public bool OrderMon { get; set; }
        public bool OrderTue { get; set; }
        public bool OrderWed { get; set; }
        public bool OrderThu { get; set; }
        public bool OrderFri { get; set; }
        public bool OrderSat { get; set; }
        public string OrderVia { get; set; }
        public int? VendorShipsComplete { get; set; }
        public string ExternalId { get; set; }
        public string SortName { get; set; }
        public int? IxBuyer { get; set; }
        public string WebSite { get; set; }
        public string BlanketPo { get; set; }
        public DateTime? BlanketPoexpiration { get; set; }
        /// <summary>
        /// A non-nullable int with no navigation property, so it loads no User and reads 0 on a new
        /// Vendor.
        /// </summary>
        public int EnteredBy { get; set; }
        public string VendorItemPrefix { get; set; }
        public DateTime? LastOrderDate { get; set; }
        public DateTime? ModifiedDate { get; set; }
        /// <summary>
        /// CreatedDate reads DateTime.MinValue until set, whereas ModifiedDate can stay null.
        /// </summary>
        public DateTime CreatedDate { get; set; }

        public virtual User IxAssignedToNavigation { get; set; }
        public virtual User IxBuyerNavigation { get; set; }
        public virtual Company IxCompanyNavigation { get; set; }
        public virtual Glaccount IxGldistNavigation { get; set; }
        public virtual CompanyTerm IxPayableTermNavigation { get; set; }
        public virtual VendorStatu IxVendorStatusNavigation { get; set; }
        public virtual ICollection<CashReceiptLine> CashReceiptLines { get; set; }
        public virtual ICollection<EmployeeExpense> EmployeeExpenses { get; set; }
        public virtual ICollection<OrderLine> OrderLines { get; set; }
        public virtual ICollection<Order> Orders { get; set; }
        public virtual ICollection<Poheader> Poheaders { get; set; }
        public virtual ICollection<SerialItem> SerialItems { get; set; }
        public virtual ICollection<VendorAddress> VendorAddresses { get; set; }
        public virtual ICollection<VendorPart> VendorParts { get; set; }
        public virtual ICollection<VendorPhone> VendorPhones { get; set; }
        public virtual ICollection<VendorQuote> VendorQuotes { get; set; }
    }
}
