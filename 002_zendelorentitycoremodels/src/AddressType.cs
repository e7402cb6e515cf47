/*
 * Names an address type and keeps the addresses that use it in a collection the constructor starts
 * empty.
 */
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class AddressType
    {
        public AddressType()
        {
            Addresses = new HashSet<Address>();
        }

        public int IxAddressType { get; set; }
        public string Description { get; set; }

        public virtual ICollection<Address> Addresses { get; set; }
    }
}
