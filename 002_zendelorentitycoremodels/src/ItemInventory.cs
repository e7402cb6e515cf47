/*
 * Maps an item to a Sku string and owns the offers built on it. The constructor starts
 * ItemInventoryOffers empty, so offers can be added right away.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class ItemInventory
    {
        public ItemInventory()
        {
            ItemInventoryOffers = new HashSet<ItemInventoryOffer>();
        }

        public int IxItemInventory { get; set; }
        public int IxItem { get; set; }
        public string Sku { get; set; }

        public virtual Item IxItemNavigation { get; set; }
        public virtual ICollection<ItemInventoryOffer> ItemInventoryOffers { get; set; }
    }
}
