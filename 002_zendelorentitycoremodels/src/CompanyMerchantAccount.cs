/*
 * Ties a company to one MerchantAccount with separate production and test gateway and key strings,
 * and collects the cash receipt lines that reference it.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class CompanyMerchantAccount
    {
        /// <summary>
        /// The receipt-line set starts empty so lines can be attached to a new instance at once.
        /// </summary>
        public CompanyMerchantAccount()
        {
            CashReceiptLines = new HashSet<CashReceiptLine>();
        }

        public int IxCompanyMerchantAccount { get; set; }
        public int IxCompany { get; set; }
        public int IxMerchantAccount { get; set; }
        public string? ProdGateway { get; set; }
        public string? ProdKey { get; set; }
        public string? TestGateway { get; set; }
        public string? TestKey { get; set; }

        public virtual Company IxCompanyNavigation { get; set; } = null!;
        public virtual MerchantAccount IxMerchantAccountNavigation { get; set; } = null!;
        public virtual ICollection<CashReceiptLine> CashReceiptLines { get; set; }
    }
}
