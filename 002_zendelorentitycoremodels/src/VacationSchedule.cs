/*
 * A named schedule owned by one Company, holding a set of Employee objects that the constructor
 * starts empty so employees can be added at once.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class VacationSchedule
    {
        public VacationSchedule()
        {
            Employees = new HashSet<Employee>();
        }

        public int IxVacationSchedule { get; set; }
        public int IxCompany { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        public virtual ICollection<Employee> Employees { get; set; }
    }
}
