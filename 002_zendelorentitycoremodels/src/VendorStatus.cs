/*
 * Names a vendor state; VendorStatu collects the Vendor objects in that state in a set the
 * constructor starts empty.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class VendorStatu
    {
        public VendorStatu()
        {
            Vendors = new HashSet<Vendor>();
        }

        public int IxVendorStatus { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<Vendor> Vendors { get; set; }
    }
}
