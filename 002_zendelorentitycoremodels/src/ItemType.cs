/*
 * Item type lookup; Items starts empty and is the collection side of Item.IxItemTypeNavigation.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class ItemType
    {
        public ItemType()
        {
            Items = new HashSet<Item>();
        }

        public int IxItemType { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<Item> Items { get; set; }
    }
}
