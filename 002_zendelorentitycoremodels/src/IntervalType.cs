using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class IntervalType
    {
        /// <summary>
        /// Repeat interval of invoices, orders and project tasks.
        /// </summary>
        public IntervalType()
        {
            // All three collections start empty rather than null, so a new interval type can take
            // invoices, orders and tasks without null checks.
            Invoices = new HashSet<Invoice>();
            Orders = new HashSet<Order>();
            ProjectTasks = new HashSet<ProjectTask>();
        }

        public int IxIntervalType { get; set; }

        public virtual ICollection<Invoice> Invoices { get; set; }
        public virtual ICollection<Order> Orders { get; set; }
        public virtual ICollection<ProjectTask> ProjectTasks { get; set; }
    }
}
