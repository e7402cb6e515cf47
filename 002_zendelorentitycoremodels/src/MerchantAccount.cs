/*
 * Names a merchant account with production and test gateway strings and a test key.
 * CompanyMerchantAccounts gathers the company links that refer to this account and starts empty in
 * the constructor.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class MerchantAccount
    {
        public MerchantAccount()
        {
            CompanyMerchantAccounts = new HashSet<CompanyMerchantAccount>();
        }

        public int IxMerchantAccount { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string ProdGateway { get; set; }
        public string TestGateway { get; set; }
        public string TestKey { get; set; }

        public virtual ICollection<CompanyMerchantAccount> CompanyMerchantAccounts { get; set; }
    }
}
