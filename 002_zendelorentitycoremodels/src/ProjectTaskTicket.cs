/*
 * Pairs one ProjectTask with one Ticket, each as an int key and as a reference that nothing here
 * keeps aligned.
 */
namespace zendelor.entity.core.models
{
    public class ProjectTaskTicket
    {
        public int IxProjectTaskTicket { get; set; }
        public int IxProjectTask { get; set; }
        public int IxTicket { get; set; }

        public virtual ProjectTask IxProjectTaskNavigation { get; set; }
        public virtual Ticket IxTicketNavigation { get; set; }
    }
}
