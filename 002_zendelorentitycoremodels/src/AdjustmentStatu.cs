using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class AdjustmentStatu
    {
        /// <summary>
        /// Status of an item adjustment.
        /// </summary>
        public AdjustmentStatu()
        {
            // Starts empty rather than null, so adjustments can be added to a new status without a
            // null check.
            ItemAdjustments = new HashSet<ItemAdjustment>();
        }

        public int IxAdjustmentStatus { get; set; }

        public virtual ICollection<ItemAdjustment> ItemAdjustments { get; set; }
    }
}
