/*
 * Links one Vendor to one Phone by integer keys, each matched by a navigation that is null on a
 * new object.
 */
namespace zendelor.entity.core.models
{
    public partial class VendorPhone
    {
        public int IxVendorPhone { get; set; }
        public int IxVendor { get; set; }
        public int IxPhone { get; set; }

        public virtual Phone IxPhoneNavigation { get; set; }
        public virtual Vendor IxVendorNavigation { get; set; }
    }
}
