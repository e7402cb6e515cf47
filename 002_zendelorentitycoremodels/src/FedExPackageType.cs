using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class FedExPackageType
    {
        /// <summary>
        /// Carrier package type of a shipping package.
        /// </summary>
        public FedExPackageType()
        {
            ShippingDocPackages = new HashSet<ShippingDocPackage>();
        }

        public int IxFedExPackageType { get; set; }

        public virtual ICollection<ShippingDocPackage> ShippingDocPackages { get; set; }
    }
}
