/*
 * Describes a company's general ledger account: its number, type, balance, reconcile and report
 * grouping fields, plus sets of records that point at it. Where another type points at an account
 * in two roles, there is one collection per role, named for the property on the other side. The
 * constructor starts every collection empty so adds need no null check.
 */
#nullable disable
using System;
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class Glaccount
    {
        public Glaccount()
        {
            CashDeposits = new HashSet<CashDeposit>();
            CashReceiptLineIxGlaccountNavigations = new HashSet<CashReceiptLine>();
            CashReceiptLineIxWriteOffAccountNavigations = new HashSet<CashReceiptLine>();
            CashReceipts = new HashSet<CashReceipt>();
            CategoryIxGlcodeNavigations = new HashSet<Category>();
            CategoryIxGlincomeAccountNavigations = new HashSet<Category>();
            EmployeeExpenses = new HashSet<EmployeeExpense>();
            InvoiceLineIxGlaccountNavigations = new HashSet<InvoiceLine>();
            InvoiceLineIxGlincomeAccountNavigations = new HashSet<InvoiceLine>();
            ReturnReasons = new HashSet<ReturnReason>();
            SerialItems = new HashSet<SerialItem>();
            Vendors = new HashSet<Vendor>();
        }

        public int IxGlaccount { get; set; }
        public int IxCompany { get; set; }
        /// <summary>
        /// Nullable, so an account can exist without a number; sorting or displaying by number must
        /// handle null.
        /// </summary>
        public int? AccountNumber { get; set; }
        public string AccountDescription { get; set; }
        public int IxGlaccountType { get; set; }
        public int? IxSubType { get; set; }
        public string CashFlowsCode { get; set; }
        public int? IxAccountTypeDesc { get; set; }
        /// <summary>
        /// Stored as a nullable double, so adding to a balance that is null gives null rather than
        /// the amount: null + 25.0 is null.
        /// </summary>
        public double? Balance { get; set; }
        public int? Reconcile { get; set; }
        public DateTime? ReconcileDate { get; set; }
        public int? InventoryAdjustment { get; set; }
        public string ReportSubTotal { get; set; }
        public int? EmployeeAccounts { get; set; }
        public string ReportSubTotal1 { get; set; }
        public string ReportSubTotal2 { get; set; }
        public string Glcompany { get; set; }
        /// <summary>
        /// Not nullable, so a new account starts with Hide false until it is set.
        /// </summary>
        public bool Hide { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        public virtual GlaccountType IxGlaccountTypeNavigation { get; set; }
        public virtual ICollection<CashDeposit> CashDeposits { get; set; }
        public virtual ICollection<CashReceiptLine> CashReceiptLineIxGlaccountNavigations { get; set; }
        /// <summary>
        /// Separate from CashReceiptLineIxGlaccountNavigations: a cash receipt line can refer to
        /// this account either as its account or as its write-off account, and each role fills its
        /// own set.
        /// </summary>
        public virtual ICollection<CashReceiptLine> CashReceiptLineIxWriteOffAccountNavigations { get; set; }
        public virtual ICollection<CashReceipt> CashReceipts { get; set; }
        public virtual ICollection<Category> CategoryIxGlcodeNavigations { get; set; }
        public virtual ICollection<Category> CategoryIxGlincomeAccountNavigations { get; set; }
        public virtual ICollection<EmployeeExpense> EmployeeExpenses { get; set; }
        public virtual ICollection<InvoiceLine> InvoiceLineIxGlaccountNavigations { get; set; }
        public virtual ICollection<InvoiceLine> InvoiceLineIxGlincomeAccountNavigations { get; set; }
        public virtual ICollection<ReturnReason> ReturnReasons { get; set; }
        public virtual ICollection<SerialItem> SerialItems { get; set; }
        public virtual ICollection<Vendor> Vendors { get; set; }
    }
}
