/*
 * Links one bin to one bin group name, with a navigation property of the matching type beside each
 * int id.
 */
namespace zendelor.entity.core.models
{
    public partial class LocationBinGroupName
    {
        public int IxLocationBinGroupName { get; set; }
        public int IxLocationBin { get; set; }
        public int IxBinGroupName { get; set; }

        public virtual BinGroupName IxBinGroupNameNavigation { get; set; }
        public virtual LocationBin IxLocationBinNavigation { get; set; }
    }
}
