/*
 * Holds a company's named shift and the set of employees on it; the constructor starts Employees
 * as an empty set so adds need no null check.
 */
#nullable disable
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class EmployeeShift
    {
        public EmployeeShift()
        {
            Employees = new HashSet<Employee>();
        }

        public int IxEmployeeShift { get; set; }
        public int IxCompany { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        public virtual ICollection<Employee> Employees { get; set; }
    }
}
