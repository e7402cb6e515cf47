/*
 * A named bin type with a description. LocationBins gathers the bins that point at it and starts
 * empty in the constructor, so it is never null on a new object.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class LocationBinType
    {
        public LocationBinType()
        {
            LocationBins = new HashSet<LocationBin>();
        }

        public int IxLocationBinType { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<LocationBin> LocationBins { get; set; }
    }
}
