/*
 * Names one ticket type; Tickets gathers the tickets whose required IxTicketType refers to it and
 * starts empty.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class TicketType
    {
        public TicketType()
        {
            Tickets = new HashSet<Ticket>();
        }

        public int IxTicketType { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<Ticket> Tickets { get; set; }
    }
}
