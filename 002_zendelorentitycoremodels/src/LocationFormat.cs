/*
 * A format record with only a description, which locations refer to in three separate roles. Each
 * role has its own collection of Location objects, one each for aisle, bin and shelf format, so
 * one format can serve several roles at once. The constructor starts all three empty.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class LocationFormat
    {
        public LocationFormat()
        {
            LocationIxAisleLocationFormatNavigations = new HashSet<Location>();
            LocationIxBinLocationFormatNavigations = new HashSet<Location>();
            LocationIxShelfLocationFormatNavigations = new HashSet<Location>();
        }

        public int IxLocationFormat { get; set; }
        public string Description { get; set; }

        public virtual ICollection<Location> LocationIxAisleLocationFormatNavigations { get; set; }
        public virtual ICollection<Location> LocationIxBinLocationFormatNavigations { get; set; }
        public virtual ICollection<Location> LocationIxShelfLocationFormatNavigations { get; set; }
    }
}
