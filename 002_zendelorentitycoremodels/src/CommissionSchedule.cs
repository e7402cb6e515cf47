/*
 * Names a commission schedule for one company and lists the employees on it, in a collection that
 * starts empty.
 */
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class CommissionSchedule
    {
        public CommissionSchedule()
        {
            Employees = new HashSet<Employee>();
        }

        public int IxCommissionSchedule { get; set; }
        /// <summary>
        /// IxCompany is required and reads 0 until it is set.
        /// </summary>
        public int IxCompany { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        public virtual ICollection<Employee> Employees { get; set; }
    }
}
