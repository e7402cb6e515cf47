using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class Apstatu
    {
        /// <summary>
        /// Accounts-payable status of a serial item.
        /// </summary>
        public Apstatu()
        {
            SerialItems = new HashSet<SerialItem>();
        }

        public int IxApstatus { get; set; }

        public virtual ICollection<SerialItem> SerialItems { get; set; }
    }
}
