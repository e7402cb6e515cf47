/*
 * A lookup row that pairs an int Value with a description. Companies gathers the companies that
 * refer to it and starts empty in the constructor.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class MaxLoginAttempt
    {
        public MaxLoginAttempt()
        {
            Companies = new HashSet<Company>();
        }

        public int IxMaxLoginAttempt { get; set; }
        public int Value { get; set; }
        public string Description { get; set; }

        public virtual ICollection<Company> Companies { get; set; }
    }
}
