/*
 * A location type with a description. Locations gathers the locations that refer to it and starts
 * empty in the constructor.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class LocationType
    {
        public LocationType()
        {
            Locations = new HashSet<Location>();
        }

        public int IxLocationType { get; set; }
        public string Description { get; set; }

        public virtual ICollection<Location> Locations { get; set; }
    }
}
