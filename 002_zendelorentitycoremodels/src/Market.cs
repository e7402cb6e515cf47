/*
 * A named market with a description. LocationMarkets and MarketItems gather the location links and
 * item statistics that refer to it, and both start empty in the constructor.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class Market
    {
        public Market()
        {
            LocationMarkets = new HashSet<LocationMarket>();
            MarketItems = new HashSet<MarketItem>();
        }

        public int IxMarket { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<LocationMarket> LocationMarkets { get; set; }
        public virtual ICollection<MarketItem> MarketItems { get; set; }
    }
}
