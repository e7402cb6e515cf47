/*
 * Per-company reason for discarding, with a name. IxCompany ties it to its company, and
 * SerialItems lists the serial items that reference this reason.
 */
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class DiscardReason
    {
        public DiscardReason()
        {
            SerialItems = new HashSet<SerialItem>();
        }

        public int IxDiscardReason { get; set; }
        public int IxCompany { get; set; }
        public string Name { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        public virtual ICollection<SerialItem> SerialItems { get; set; }
    }
}
