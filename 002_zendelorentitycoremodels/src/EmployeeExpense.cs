/*
 * Expense entry for a company that links expense type, transaction type, status and user. It can
 * also point to a bank check, task, vendor, customer, vehicle and GL account, and it holds
 * amounts, odometer and gallons, a date and invoice text.
 */
using System;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class EmployeeExpense
    {
        public int IxEmployeeExpense { get; set; }
        public int IxExpenseType { get; set; }
        public int IxTransactionType { get; set; }
        public int IxExpenseStatus { get; set; }
        public int? IxBankCheck { get; set; }
        public int IxCompany { get; set; }
        /// <summary>
        /// Purchase and sell amounts are nullable doubles, so a missing amount is null rather than
        /// zero.
        /// </summary>
        public double? PurchaseAmount { get; set; }
        public bool IsApproximateAmt { get; set; }
        public double? SellAmount { get; set; }
        public string Description { get; set; }
        public int? IxTaskId { get; set; }
        /// <summary>
        /// The task, vendor, customer and user keys end in Id, and their navigations drop the
        /// Navigation suffix, so IxCustomer is the Customer object while IxCustomerId is the int.
        /// </summary>
        public int? IxVendorId { get; set; }
        public int? IxCustomerId { get; set; }
        /// <summary>
        /// Required user key, unlike the optional task, vendor, customer and vehicle keys around
        /// it.
        /// </summary>
        public int IxUserId { get; set; }
        public int? EndOdometer { get; set; }
        public int? IxVehicleId { get; set; }
        public int? Gallons { get; set; }
        public DateTime? ExpenseDate { get; set; }
        public string VendorInvoice { get; set; }
        public string TaskDescription { get; set; }
        public string Ponumber { get; set; }
        public string Notes { get; set; }
        public bool PaidTax { get; set; }
        public bool CreditMemo { get; set; }
        public int? IxGlaccount { get; set; }
        public string InvoiceDescription { get; set; }

        public virtual BankCheck IxBankCheckNavigation { get; set; }
        public virtual Company IxCompanyNavigation { get; set; }
        public virtual Customer IxCustomer { get; set; }
        public virtual ExpenseStatu IxExpenseStatusNavigation { get; set; }
        public virtual ExpenseType IxExpenseTypeNavigation { get; set; }
        public virtual Glaccount IxGlaccountNavigation { get; set; }
        public virtual ProjectTask IxTask { get; set; }
        public virtual TransactionType IxTransactionTypeNavigation { get; set; }
        public virtual User IxUser { get; set; }
        /// <summary>
        /// The vehicle key resolves to an Equipment row, not a separate vehicle type.
        /// </summary>
        public virtual Equipment IxVehicle { get; set; }
        public virtual Vendor IxVendor { get; set; }
    }
}
