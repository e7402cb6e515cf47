/*
 * A status lookup for Poheader rows, keyed by IxPoheaderStatus with a name and description;
 * Poheaders collects the headers in this status.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class PoheaderStatu
    {
        public PoheaderStatu()
        {
            Poheaders = new HashSet<Poheader>();
        }

        public int IxPoheaderStatus { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<Poheader> Poheaders { get; set; }
    }
}
