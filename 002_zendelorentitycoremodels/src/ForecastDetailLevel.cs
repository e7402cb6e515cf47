using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class ForecastDetailLevel
    {
        /// <summary>
        /// Detail level of an item's forecast.
        /// </summary>
        public ForecastDetailLevel()
        {
            Items = new HashSet<Item>();
        }

        public int IxForecastDetailLevel { get; set; }

        public virtual ICollection<Item> Items { get; set; }
    }
}
