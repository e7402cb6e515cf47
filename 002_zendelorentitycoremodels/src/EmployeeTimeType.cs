using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class EmployeeTimeType
    {
        /// <summary>
        /// Kind of an employee time entry.
        /// </summary>
        public EmployeeTimeType()
        {
            // Starts empty rather than null, so time entries can be added to a new type without a
            // check.
            EmployeeTimes = new HashSet<EmployeeTime>();
        }

        public int IxEmployeeTimeType { get; set; }

        public virtual ICollection<EmployeeTime> EmployeeTimes { get; set; }
    }
}
