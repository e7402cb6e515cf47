/*
 * Reserves one item against a job number, recording the user who made the reserve and when it was
 * created and last changed.
 */
#nullable disable
using System;

namespace zendelor.entity.core.models
{
    public class InventoryReserve
    {
        public int IxInventoryReserve { get; set; }
        public string JobNumber { get; set; }
        public int IxItem { get; set; }
        public int IxCreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime ModifiedDate { get; set; }

        public virtual User IxCreatedByNavigation { get; set; }
        public virtual Item IxItemNavigation { get; set; }
    }
}
