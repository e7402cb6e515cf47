/*
 * One queued entry with an action, a target Url, a string Payload, a retry count and an entry
 * time, tied to a QueueStatu by IxQueueStatus.
 */
using System;

namespace zendelor.entity.core.models
{
    public class PrimaryQueue
    {
        public int IxPrimaryQueue { get; set; }
        public string Action { get; set; }
        public int IxQueueStatus { get; set; }
        public string Url { get; set; }
        public string Payload { get; set; }
        public int Retry { get; set; }
        public DateTime EnteredDate { get; set; }

        public virtual QueueStatu IxQueueStatusNavigation { get; set; }
    }
}
