/*
 * Names a ticket priority that project tasks refer to and that tickets refer to in two separate
 * roles.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class TicketPriority
    {
        public TicketPriority()
        {
            ProjectTasks = new HashSet<ProjectTask>();
            TicketIxCustomerTicketPriorityNavigations = new HashSet<Ticket>();
            TicketIxTicketPriorityNavigations = new HashSet<Ticket>();
        }

        public int IxTicketPriority { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<ProjectTask> ProjectTasks { get; set; }
        /// <summary>
        /// Each Ticket collection is the inverse of one Ticket navigation: this one for
        /// IxCustomerTicketPriorityNavigation and the next for IxTicketPriorityNavigation, so one
        /// ticket can appear in both.
        /// </summary>
        public virtual ICollection<Ticket> TicketIxCustomerTicketPriorityNavigations { get; set; }
        public virtual ICollection<Ticket> TicketIxTicketPriorityNavigations { get; set; }
    }
}
