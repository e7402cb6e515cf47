/*
 * Records one ticket's type, status, priorities and dates, and the users who reported, were
 * assigned and completed it. Two collections link it to projects and project tasks, and both start
 * empty.
 */
using System;
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class Ticket
    {
        public Ticket()
        {
            ProjectTaskTickets = new HashSet<ProjectTaskTicket>();
            ProjectTickets = new HashSet<ProjectTicket>();
        }

        public int IxTicket { get; set; }
        public int IxTicketType { get; set; }
        public int IxTicketStatus { get; set; }
        public string Description { get; set; }
        public string Resolution { get; set; }
        /// <summary>
        /// Two priorities refer to TicketPriority: IxTicketPriority is required while
        /// IxCustomerTicketPriority may be null. Each has its own navigation and its own inverse
        /// collection on TicketPriority.
        /// </summary>
        public int IxTicketPriority { get; set; }
        public int? IxCustomerTicketPriority { get; set; }
        /// <summary>
        /// DateReported is non-nullable, so a new ticket reads DateTime.MinValue until it is set.
        /// The other dates are nullable and stay null until their event happens.
        /// </summary>
        public DateTime DateReported { get; set; }
        public DateTime? DateAssigned { get; set; }
        public DateTime? DateResolved { get; set; }
        public DateTime? RequestStart { get; set; }
        public DateTime? LastUpdated { get; set; }
        public DateTime? DueDate { get; set; }
        public int? IxAssignedTo { get; set; }
        public int IxReportedBy { get; set; }
        public int? IxCompletedBy { get; set; }

        public virtual User IxAssignedToNavigation { get; set; }
        public virtual User IxCompletedByNavigation { get; set; }
        public virtual TicketPriority IxCustomerTicketPriorityNavigation { get; set; }
        public virtual User IxReportedByNavigation { get; set; }
        public virtual TicketPriority IxTicketPriorityNavigation { get; set; }
        public virtual TicketStatu IxTicketStatusNavigation { get; set; }
        public virtual TicketType IxTicketTypeNavigation { get; set; }
        public virtual ICollection<ProjectTaskTicket> ProjectTaskTickets { get; set; }
        public virtual ICollection<ProjectTicket> ProjectTickets { get; set; }
    }
}
