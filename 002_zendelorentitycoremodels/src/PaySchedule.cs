/*
 * A named pay schedule whose company id is optional, so a schedule can belong to no company.
 * Employees gathers the employees that refer to it.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class PaySchedule
    {
        public PaySchedule()
        {
            Employees = new HashSet<Employee>();
        }

        public int IxPaySchedule { get; set; }
        public int? IxCompany { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        public virtual ICollection<Employee> Employees { get; set; }
    }
}
