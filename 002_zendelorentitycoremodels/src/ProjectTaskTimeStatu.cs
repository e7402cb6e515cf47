/*
 * A status lookup for time entries, keyed by IxProjectTaskTimeStatus with a name and description;
 * ProjectTaskTimes starts as an empty set of the entries in this status.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class ProjectTaskTimeStatu
    {
        public ProjectTaskTimeStatu()
        {
            ProjectTaskTimes = new HashSet<ProjectTaskTime>();
        }

        public int IxProjectTaskTimeStatus { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<ProjectTaskTime> ProjectTaskTimes { get; set; }
    }
}
