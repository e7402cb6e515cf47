/*
 * Links a location to an address and an optional phone under a merchant location key string, with
 * an Enabled flag.
 */
#nullable disable

namespace zendelor.entity.core.models
{
    public partial class EbayLocation
    {
        public int IxEbayLocation { get; set; }
        public int IxLocation { get; set; }
        public int IxAddress { get; set; }
        /// <summary>
        /// IxPhone has no navigation property in this class; it is a bare nullable int.
        /// </summary>
        public int? IxPhone { get; set; }
        public string MerchantLocationKey { get; set; }
        public bool Enabled { get; set; }

        public virtual Address IxAddressNavigation { get; set; }
        public virtual Location IxLocationNavigation { get; set; }
    }
}
