/*
 * Keeps one note text for an item; Created and LastUpdate are non-nullable, so both read
 * DateTime.MinValue until set.
 */
using System;

namespace zendelor.entity.core.models
{
    public class ItemNote
    {
        public int IxItemNote { get; set; }
        public int IxItem { get; set; }
        public string Note { get; set; }
        public DateTime LastUpdate { get; set; }
        public DateTime Created { get; set; }

        public virtual Item IxItemNavigation { get; set; }
    }
}
