/*
 * Names one ship status used by both SerialItems and ShippingDocs. ShippingDoc needs a status
 * because its key is non-nullable, while SerialItem's key is nullable.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class ShipStatu
    {
        public ShipStatu()
        {
            SerialItems = new HashSet<SerialItem>();
            ShippingDocs = new HashSet<ShippingDoc>();
        }

        public int IxShipStatus { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<SerialItem> SerialItems { get; set; }
        public virtual ICollection<ShippingDoc> ShippingDocs { get; set; }
    }
}
