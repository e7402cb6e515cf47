/*
 * Middle level of the Item, ItemInventory, ItemInventoryOffer, ItemInventoryOfferListing chain. It
 * keeps its parent's key and reference plus an OfferId string, and starts its listings collection
 * empty.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class ItemInventoryOffer
    {
        public ItemInventoryOffer()
        {
            ItemInventoryOfferListings = new HashSet<ItemInventoryOfferListing>();
        }

        public int IxItemInventoryOffer { get; set; }
        public int IxItemInventory { get; set; }
        public string OfferId { get; set; }

        public virtual ItemInventory IxItemInventoryNavigation { get; set; }
        public virtual ICollection<ItemInventoryOfferListing> ItemInventoryOfferListings { get; set; }
    }
}
