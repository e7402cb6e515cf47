/*
 * A named zone scoped by a company id, with no company navigation object held here. Its Items and
 * LocationBins collections start empty in the constructor and gather the items and bins that refer
 * to this zone.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class LocationBinZone
    {
        public LocationBinZone()
        {
            Items = new HashSet<Item>();
            LocationBins = new HashSet<LocationBin>();
        }

        public int IxLocationBinZone { get; set; }
        public int IxCompany { get; set; }
        public string Name { get; set; }

        public virtual ICollection<Item> Items { get; set; }
        public virtual ICollection<LocationBin> LocationBins { get; set; }
    }
}
