/*
 * Names one Rmastatu value; SerialItems gathers the serial items whose IxRmastatus refers to it
 * and starts as an empty set.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class Rmastatu
    {
        public Rmastatu()
        {
            SerialItems = new HashSet<SerialItem>();
        }

        public int IxRmastatus { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<SerialItem> SerialItems { get; set; }
    }
}
