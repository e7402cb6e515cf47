/*
 * Holds one invoice header: the customer, company, status and type, shipping and billing details,
 * tax amounts and totals, recurrence settings, and the records that hang off it, such as its
 * lines, receipt lines, item transactions and shipping documents. Every collection is started as
 * an empty set in the constructor. Required links use int and optional ones int?, so a required id
 * on a new invoice reads 0 until it is set. Amount fields are nullable doubles, so any sum that
 * meets a null yields null.
 */
#nullable disable
using System;
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class Invoice
    {
        public Invoice()
        {
            CashReceiptLines = new HashSet<CashReceiptLine>();
            InvoiceLines = new HashSet<InvoiceLine>();
            ItemTransactions = new HashSet<ItemTransaction>();
            OrderLineIxInvoiceNavigations = new HashSet<OrderLine>();
            OrderLineIxReturnOrigInvoiceNavigations = new HashSet<OrderLine>();
            SerialItems = new HashSet<SerialItem>();
            ShippingDocs = new HashSet<ShippingDoc>();
        }

        public int IxInvoice { get; set; }
        public int IxInvoiceType { get; set; }
        public int IxCompany { get; set; }
        public int IxInvoiceStatus { get; set; }
        public int IxCustomer { get; set; }
        public int? IxCurrency { get; set; }
        public int? IxShipAddress { get; set; }
        public int? IxProjectTask { get; set; }
        public int? IxOrder { get; set; }
        public string ShipName { get; set; }
        public int? IxContact { get; set; }
        public string Po { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public double? Shipping { get; set; }
        public int? IxCompanyTerm { get; set; }
        public DateTime? DueDate { get; set; }
        public string InvoiceMessage { get; set; }
        public bool ShowDetail { get; set; }
        public bool ReprintFlag { get; set; }
        public int? IxReprintByUser { get; set; }
        public DateTime? PrintBatch { get; set; }
        public double? WriteOff { get; set; }
        public int? IxInvoiceStatementFlag { get; set; }
        public DateTime? StatementDate { get; set; }
        public bool DisputeFlag { get; set; }
        /// <summary>
        /// Two separate salesman slots, each paired by name with its own User navigation; either
        /// may be null.
        /// </summary>
        public int? IxSalesman1 { get; set; }
        public int? IxSalesman2 { get; set; }
        public DateTime? FinalPaymentDate { get; set; }
        public int? PrintCopies { get; set; }
        public string ExternalId { get; set; }
        public double? PreBilled { get; set; }
        public bool WillCall { get; set; }
        public bool DropShip { get; set; }
        public int? CommissionCalc { get; set; }
        public double? TotalCost { get; set; }
        public bool EmailFlag { get; set; }
        public int? LogoNumber { get; set; }
        public DateTime? UpdateDate { get; set; }
        public int? Glrepost { get; set; }
        public bool SearchCrawl { get; set; }
        public string CustomerPriceGroup { get; set; }
        /// <summary>
        /// Held as a plain int, not a navigation, so code that needs the original invoice object
        /// has to look it up itself.
        /// </summary>
        public int? OrigInvoiceNumber { get; set; }
        public string Template { get; set; }
        public double? MrcsubTotal { get; set; }
        public double? NrcsubTotal { get; set; }
        public double? ShippingCost { get; set; }
        public double? TotalDiscount { get; set; }
        public bool PrintReturnLabel { get; set; }
        public string GiftCardNumber { get; set; }
        public double? ExchangeRate { get; set; }
        public bool VoidShareAsale { get; set; }
        public bool SalesTaxPosted { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// RepeatsEvery and NextSendDate are nullable but IxIntervalType is not, so a non-recurring
        /// invoice still carries an interval type id, which is 0 on a fresh object.
        /// </summary>
        public int? RepeatsEvery { get; set; }
        public int IxIntervalType { get; set; }
        public DateTime? NextSendDate { get; set; }
        public bool Summarized { get; set; }
        public bool DeleteFlag { get; set; }
        public DateTime? ExternalSystemUtc { get; set; }
        /// <summary>
        /// A nullable 64-bit number, wider than the int ids elsewhere in this class.
        /// </summary>
        public long? Usn { get; set; }
        /// <summary>
        /// Total, SubTotal and the tax amounts are plain stored values, and nothing here recomputes
        /// them when lines change; with lifted arithmetic, SubTotal 100 plus a null StateTax gives
        /// null, not 100.
        /// </summary>
        public double? Total { get; set; }
        public double? SubTotal { get; set; }
        public double? TaxableAmt { get; set; }
        public double? StateTaxRate { get; set; }
        public double? LocalTaxRate { get; set; }
        public double? StateTax { get; set; }
        public string StateTaxCode { get; set; }
        public double? LocalTax { get; set; }
        public string LocalTaxCode { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        public virtual CompanyTerm IxCompanyTermNavigation { get; set; }
        public virtual Contact IxContactNavigation { get; set; }
        public virtual Currency IxCurrencyNavigation { get; set; }
        public virtual Customer IxCustomerNavigation { get; set; }
        public virtual IntervalType IxIntervalTypeNavigation { get; set; }
        public virtual InvoiceStatementFlag IxInvoiceStatementFlagNavigation { get; set; }
        /// <summary>
        /// InvoiceStatu is the type used for the status lookup, paired by name with
        /// IxInvoiceStatus.
        /// </summary>
        public virtual InvoiceStatu IxInvoiceStatusNavigation { get; set; }
        public virtual InvoiceType IxInvoiceTypeNavigation { get; set; }
        public virtual Order IxOrderNavigation { get; set; }
        public virtual ProjectTask IxProjectTaskNavigation { get; set; }
        /// <summary>
        /// Three separate User navigations, one per role: the reprinting user and the two salesmen.
        /// </summary>
        public virtual User IxReprintByUserNavigation { get; set; }
        public virtual User IxSalesman1Navigation { get; set; }
        public virtual User IxSalesman2Navigation { get; set; }
        public virtual Address IxShipAddressNavigation { get; set; }
        public virtual ICollection<CashReceiptLine> CashReceiptLines { get; set; }
        public virtual ICollection<InvoiceLine> InvoiceLines { get; set; }
        public virtual ICollection<ItemTransaction> ItemTransactions { get; set; }
        /// <summary>
        /// Two OrderLine sets for two roles: lines that point at this invoice, and lines that point
        /// at it as the original invoice of a return.
        /// </summary>
        public virtual ICollection<OrderLine> OrderLineIxInvoiceNavigations { get; set; }
        public virtual ICollection<OrderLine> OrderLineIxReturnOrigInvoiceNavigations { get; set; }
        public virtual ICollection<SerialItem> SerialItems { get; set; }
        public virtual ICollection<ShippingDoc> ShippingDocs { get; set; }
    }
}
