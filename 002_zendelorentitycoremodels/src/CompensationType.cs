/*
 * Per-company compensation category with a name and a description. IxCompany points at the owning
 * company, and Employees lists the employees that reference this category through their
 * IxCompensationType key.
 */
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class CompensationType
    {
        public CompensationType()
        {
            Employees = new HashSet<Employee>();
        }

        public int IxCompensationType { get; set; }
        public int IxCompany { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        public virtual ICollection<Employee> Employees { get; set; }
    }
}
