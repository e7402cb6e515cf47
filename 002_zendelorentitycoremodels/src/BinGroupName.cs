/*
 * Names a bin group within one location and keeps the location-to-bin-group links that refer to
 * it, in a collection that starts empty.
 */
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class BinGroupName
    {
        public BinGroupName()
        {
            LocationBinGroupNames = new HashSet<LocationBinGroupName>();
        }

        public int IxBinGroupName { get; set; }
        /// <summary>
        /// IxLocation is required, so a new instance reads 0 until it is assigned.
        /// </summary>
        public int IxLocation { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual Location IxLocationNavigation { get; set; }
        public virtual ICollection<LocationBinGroupName> LocationBinGroupNames { get; set; }
    }
}
