/*
 * Holds one ListingId string under an ItemInventoryOffer, by key and by reference; it has no child
 * collections.
 */
namespace zendelor.entity.core.models
{
    public class ItemInventoryOfferListing
    {
        public int IxItemInventoryOfferListing { get; set; }
        public int IxItemInventoryOffer { get; set; }
        public string ListingId { get; set; }

        public virtual ItemInventoryOffer IxItemInventoryOfferNavigation { get; set; }
    }
}
