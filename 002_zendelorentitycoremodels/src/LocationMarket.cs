/*
 * Links one location to one market, with a navigation property of the matching type beside each
 * int id.
 */
namespace zendelor.entity.core.models
{
    public partial class LocationMarket
    {
        public int IxLocationMarket { get; set; }
        public int IxLocation { get; set; }
        public int IxMarket { get; set; }

        public virtual Location IxLocationNavigation { get; set; }
        public virtual Market IxMarketNavigation { get; set; }
    }
}
