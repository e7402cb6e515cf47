/*
 * A named part type with a description. ItemAssemblies gathers the assembly rows that refer to it
 * and starts empty in the constructor.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class PartType
    {
        public PartType()
        {
            ItemAssemblies = new HashSet<ItemAssembly>();
        }

        public int IxPartType { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<ItemAssembly> ItemAssemblies { get; set; }
    }
}
