using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class AdjustmentReason
    {
        /// <summary>
        /// Reason given for an item adjustment; the app lists Name and shows Description.
        /// </summary>
        public AdjustmentReason()
        {
            ItemAdjustments = new HashSet<ItemAdjustment>();
        }

        public int IxAdjustmentReason { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<ItemAdjustment> ItemAdjustments { get; set; }
    }
}
