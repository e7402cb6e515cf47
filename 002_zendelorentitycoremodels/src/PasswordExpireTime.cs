/*
 * A lookup row with a name, an int Value and a description. Companies gathers the companies that
 * refer to it and starts empty in the constructor.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class PasswordExpireTime
    {
        public PasswordExpireTime()
        {
            Companies = new HashSet<Company>();
        }

        public int IxPasswordExpireTime { get; set; }
        public string Name { get; set; }
        public int Value { get; set; }
        public string Description { get; set; }

        public virtual ICollection<Company> Companies { get; set; }
    }
}
