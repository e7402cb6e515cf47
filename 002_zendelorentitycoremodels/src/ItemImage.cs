/*
 * Stores a named image path for one item; the non-nullable CreateDate reads DateTime.MinValue
 * until set.
 */
using System;

namespace zendelor.entity.core.models
{
    public class ItemImage
    {
        public int IxItemImage { get; set; }
        public int IxItem { get; set; }
        public string Name { get; set; }
        public string ImagePath { get; set; }
        public DateTime CreateDate { get; set; }

        public virtual Item IxItemNavigation { get; set; }
    }
}
