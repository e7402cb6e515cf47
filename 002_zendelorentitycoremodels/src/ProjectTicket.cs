/*
 * Pairs one Project with one Ticket, each as an int key and as a reference that is not synced
 * here.
 */
namespace zendelor.entity.core.models
{
    public class ProjectTicket
    {
        public int IxProjectTicket { get; set; }
        public int IxProject { get; set; }
        public int IxTicket { get; set; }

        public virtual Project IxProjectNavigation { get; set; }
        public virtual Ticket IxTicketNavigation { get; set; }
    }
}
