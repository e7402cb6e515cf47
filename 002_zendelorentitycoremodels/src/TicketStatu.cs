/*
 * Names one ticket status; Tickets gathers the tickets whose required IxTicketStatus refers to it
 * and starts empty.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class TicketStatu
    {
        public TicketStatu()
        {
            Tickets = new HashSet<Ticket>();
        }

        public int IxTicketStatus { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<Ticket> Tickets { get; set; }
    }
}
