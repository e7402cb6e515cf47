/*
 * A named multiplier whose Value is a double that defaults to 0 if unset, referenced by ItemPrice
 * and ProjectTaskTime rows through IxRateMultiplier.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class RateMultiplier
    {
        public RateMultiplier()
        {
            ItemPrices = new HashSet<ItemPrice>();
            ProjectTaskTimes = new HashSet<ProjectTaskTime>();
        }

        public int IxRateMultiplier { get; set; }
        public string Name { get; set; }
        public double Value { get; set; }

        public virtual ICollection<ItemPrice> ItemPrices { get; set; }
        public virtual ICollection<ProjectTaskTime> ProjectTaskTimes { get; set; }
    }
}
