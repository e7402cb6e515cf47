/*
 * Names a source of time punches; EmployeeTimes gathers the EmployeeTime rows recorded from it and
 * starts as an empty set.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class PunchSource
    {
        public PunchSource()
        {
            EmployeeTimes = new HashSet<EmployeeTime>();
        }

        public int IxPunchSource { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<EmployeeTime> EmployeeTimes { get; set; }
    }
}
