/*
 * Customer account owned by a company, with status, receivable terms, credit and balance figures,
 * and contact details. It also stores weekday business-hours text and login and email-sending
 * fields, plus fourteen collections of related rows such as invoices, orders and projects.
 * Addresses and phones are attached through CustomerAddress and CustomerPhone link rows, so one
 * customer can have many of each. Two separate Email references, billing and royalties, point at
 * the same Email type, which keeps a matching inverse collection for each.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class Customer
    {
        /// <summary>
        /// Every collection is set to an empty HashSet, so code can call Add on a fresh customer
        /// without checking for null; the public setters can still replace them.
        /// </summary>
        public Customer()
        {
            CashReceiptLines = new HashSet<CashReceiptLine>();
            CashReceipts = new HashSet<CashReceipt>();
            CustomerAddresses = new HashSet<CustomerAddress>();
            CustomerPhones = new HashSet<CustomerPhone>();
            CustomerSupports = new HashSet<CustomerSupport>();
            EmployeeExpenses = new HashSet<EmployeeExpense>();
            ExternalUsers = new HashSet<ExternalUser>();
            Invoices = new HashSet<Invoice>();
            ItemPrices = new HashSet<ItemPrice>();
            Items = new HashSet<Item>();
            Orders = new HashSet<Order>();
            Poheaders = new HashSet<Poheader>();
            Projects = new HashSet<Project>();
            SerialItems = new HashSet<SerialItem>();
        }

        public int IxCustomer { get; set; }
        /// <summary>
        /// Required owning company, exposed as IxCompanyNavigation; the status key on the next line
        /// is optional.
        /// </summary>
        public int IxCompany { get; set; }
        /// <summary>
        /// Nullable, so a customer may have no status, which leaves IxCustomerStatusNavigation
        /// null.
        /// </summary>
        public int? IxCustomerStatus { get; set; }
        public string Name { get; set; }
        public string AccountNumber { get; set; }
        public string PriceGroup { get; set; }
        public DateTime? LastUsedCustomer { get; set; }
        /// <summary>
        /// Optional key into CompanyTerm, exposed through IxReceivableTermNavigation.
        /// </summary>
        public int? IxReceivableTerm { get; set; }
        public double? Fcrate { get; set; }
        public int? DefaultBillMethod { get; set; }
        public string TaxId { get; set; }
        public int? Gldist { get; set; }
        public int? Rating { get; set; }
        /// <summary>
        /// Nullable doubles such as this one mean "no value recorded" when null, which is different
        /// from an explicit zero.
        /// </summary>
        public double? CreditLimit { get; set; }
        /// <summary>
        /// Non-nullable bools like this default to false on a new instance, unlike the nullable
        /// ints near them, which default to null.
        /// </summary>
        public bool Porequired { get; set; }
        public string Comments { get; set; }
        public double? OrderLeadTime { get; set; }
        public string ExternalId { get; set; }
        public string SortName { get; set; }
        public string FirstLetter { get; set; }
        public double? ProfitThisYear { get; set; }
        public double? ProfitLastYear { get; set; }
        public double? AvgPastDue { get; set; }
        public double? AvgDailyBal { get; set; }
        public DateTime? LastAvgBal { get; set; }
        public DateTime? AvgBalBegin { get; set; }
        /// <summary>
        /// Optional key into Email, resolved by IxBillingEmailNavigation, whose inverse is
        /// Email.CustomerIxBillingEmailNavigations.
        /// </summary>
        public int? IxBillingEmail { get; set; }
        public int? DefaultLogoNumber { get; set; }
        public string SubAgentFor { get; set; }
        public int? CreateCreditForShippingErrors { get; set; }
        public string AccountCategory { get; set; }
        public string ReferredByCustomer { get; set; }
        public double? DefaultMargin { get; set; }
        public string Division { get; set; }
        public double? TripCharge { get; set; }
        public string AccountLogin { get; set; }
        public string AccountPassword { get; set; }
        public DateTime? LastInvoiceDate { get; set; }
        public string WebSite { get; set; }
        public string Ftpsite { get; set; }
        public string CreditAppStatus { get; set; }
        public string Partner { get; set; }
        public string ParentAccount { get; set; }
        public int? BillToPartner { get; set; }
        public string LeadSource { get; set; }
        public int? HasBillingInstructions { get; set; }
        public string TerritoryName { get; set; }
        public string SalesTerritory { get; set; }
        public string EnteredBy { get; set; }
        /// <summary>
        /// Second optional Email key, with its own inverse
        /// Email.CustomerIxRoyaltiesEmailNavigations, so the billing and royalties links stay apart
        /// even when they point at the same Email row.
        /// </summary>
        public int? IxRoyaltiesEmail { get; set; }
        public string NetsapiensDomain { get; set; }
        public string PhysicalCountry { get; set; }
        public int? SearchCrawl { get; set; }
        /// <summary>
        /// Business hours are free-form strings, one start and one end per weekday, and this class
        /// does no time parsing or start-before-end check.
        /// </summary>
        public string BusinessHoursSunStart { get; set; }
        public string BusinessHoursMonStart { get; set; }
        public string BusinessHoursTueStart { get; set; }
        public string BusinessHoursWedStart { get; set; }
        public string BusinessHoursThuStart { get; set; }
        public string BusinessHoursFriStart { get; set; }
        public string BusinessHoursSatStart { get; set; }
        public string BusinessHoursSunEnd { get; set; }
        public string BusinessHoursMonEnd { get; set; }
        public string BusinessHoursTueEnd { get; set; }
        public string BusinessHoursWedEnd { get; set; }
        public string BusinessHoursThuEnd { get; set; }
        public string BusinessHoursFriEnd { get; set; }
        public string BusinessHoursSatEnd { get; set; }
        public int? ClientExtension { get; set; }
        public string EmailSendAccount { get; set; }
        public string EmailSendPwd { get; set; }
        public bool CreditAppReceived { get; set; }
        public string CustomerShippingAccount { get; set; }
        public string EmailDomain { get; set; }
        /// <summary>
        /// CreatedDate is non-nullable and defaults to DateTime.MinValue unless set, while
        /// ModifiedDate stays null until assigned.
        /// </summary>
        public DateTime? ModifiedDate { get; set; }
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Reference navigations matching the key ints above; on a new instance each is null until
        /// assigned.
        /// </summary>
        public virtual Email IxBillingEmailNavigation { get; set; }
        public virtual Company IxCompanyNavigation { get; set; }
        public virtual CustomerStatu IxCustomerStatusNavigation { get; set; }
        public virtual CompanyTerm IxReceivableTermNavigation { get; set; }
        public virtual Email IxRoyaltiesEmailNavigation { get; set; }
        public virtual ICollection<CashReceiptLine> CashReceiptLines { get; set; }
        public virtual ICollection<CashReceipt> CashReceipts { get; set; }
        public virtual ICollection<CustomerAddress> CustomerAddresses { get; set; }
        public virtual ICollection<CustomerPhone> CustomerPhones { get; set; }
        public virtual ICollection<CustomerSupport> CustomerSupports { get; set; }
        /// <summary>
        /// EmployeeExpense points back here through its IxCustomerId key and a navigation named
        /// IxCustomer, not IxCustomerNavigation.
        /// </summary>
        public virtual ICollection<EmployeeExpense> EmployeeExpenses { get; set; }
        public virtual ICollection<ExternalUser> ExternalUsers { get; set; }
        public virtual ICollection<Invoice> Invoices { get; set; }
        public virtual ICollection<ItemPrice> ItemPrices { get; set; }
        public virtual ICollection<Item> Items { get; set; }
        public virtual ICollection<Order> Orders { get; set; }
        public virtual ICollection<Poheader> Poheaders { get; set; }
        public virtual ICollection<Project> Projects { get; set; }
        public virtual ICollection<SerialItem> SerialItems { get; set; }
    }
}
