/*
 * Records one line of a cash receipt: what it pays (an invoice or a vendor invoice), the amount
 * paid, and any write-off with its account. It also holds the posting state and the card, PayPal
 * or gift-card payment details. Every key is nullable and every navigation is a plain settable
 * property, so a line can exist without being attached to a receipt.
 */
using System;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class CashReceiptLine
    {
        public int IxCashReceiptLine { get; set; }
        public int? IxCashReceipt { get; set; }
        public int? IxCustomer { get; set; }
        public int? IxInvoice { get; set; }
        /// <summary>
        /// Two Glaccount references exist: IxGlaccount and IxWriteOffAccount each map to their own
        /// navigation, so one line can reach two different accounts.
        /// </summary>
        public int? IxGlaccount { get; set; }
        public double? AmountPaid { get; set; }
        public double? WriteOff { get; set; }
        public int? IxWriteOffAccount { get; set; }
        public string SubAccount { get; set; }
        public int? IxGlpostStatus { get; set; }
        public int? CommissionCalc { get; set; }
        public int? IxVendor { get; set; }
        public string VendorInvoice { get; set; }
        public bool Pending { get; set; }
        public DateTime? PostDate { get; set; }
        public string PayPalTransId { get; set; }
        public int? IxCreditCard { get; set; }
        public int? IxCompanyMerchantAccount { get; set; }
        public string CcauthCode { get; set; }
        public string CcprocessingError { get; set; }
        public string GiftCardNumber { get; set; }

        public virtual CashReceipt IxCashReceiptNavigation { get; set; }
        public virtual CompanyMerchantAccount IxCompanyMerchantAccountNavigation { get; set; }
        public virtual CreditCard IxCreditCardNavigation { get; set; }
        public virtual Customer IxCustomerNavigation { get; set; }
        public virtual Glaccount IxGlaccountNavigation { get; set; }
        public virtual Invoice IxInvoiceNavigation { get; set; }
        public virtual Vendor IxVendorNavigation { get; set; }
        public virtual Glaccount IxWriteOffAccountNavigation { get; set; }
    }
}
