/*
 * A named packing spec with a description. Items gathers the items that refer to it and starts
 * empty in the constructor.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class PackingSpec
    {
        public PackingSpec()
        {
            Items = new HashSet<Item>();
        }

        public int IxPackingSpecs { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<Item> Items { get; set; }
    }
}
