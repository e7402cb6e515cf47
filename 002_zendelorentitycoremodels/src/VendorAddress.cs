/*
 * Links one Vendor to one Address, so a vendor can hold several addresses through
 * Vendor.VendorAddresses.
 */
namespace zendelor.entity.core.models
{
    public partial class VendorAddress
    {
        public int IxVendorAddress { get; set; }
        public int IxVendor { get; set; }
        public int IxAddress { get; set; }

        public virtual Address IxAddressNavigation { get; set; }
        public virtual Vendor IxVendorNavigation { get; set; }
    }
}
