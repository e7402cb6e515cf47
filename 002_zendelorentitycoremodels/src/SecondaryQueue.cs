/*
 * Stores one queued entry: an Action, a target Url, a Payload string, a required queue status, an
 * EnteredDate and a Retry count that starts at 0 on a new instance.
 */
using System;

namespace zendelor.entity.core.models
{
    public partial class SecondaryQueue
    {
        public int IxSecondaryQueue { get; set; }
        public string Action { get; set; }
        public int IxQueueStatus { get; set; }
        public string Url { get; set; }
        public string Payload { get; set; }
        public int Retry { get; set; }
        public DateTime EnteredDate { get; set; }

        public virtual QueueStatu IxQueueStatusNavigation { get; set; }
    }
}
