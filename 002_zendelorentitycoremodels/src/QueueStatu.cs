/*
 * A status lookup shared by PrimaryQueue and SecondaryQueue; each queue row points here by
 * IxQueueStatus, and both collections start empty, so either can be filled alone.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class QueueStatu
    {
        public QueueStatu()
        {
            PrimaryQueues = new HashSet<PrimaryQueue>();
            SecondaryQueues = new HashSet<SecondaryQueue>();
        }

        public int IxQueueStatus { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<PrimaryQueue> PrimaryQueues { get; set; }
        public virtual ICollection<SecondaryQueue> SecondaryQueues { get; set; }
    }
}
