using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class EmploymentType
    {
        /// <summary>
        /// Kind of employment of an employee.
        /// </summary>
        public EmploymentType()
        {
            Employees = new HashSet<Employee>();
        }

        public int IxEmploymentType { get; set; }

        public virtual ICollection<Employee> Employees { get; set; }
    }
}
