/*
 * A status lookup for project tasks with a name and description; ProjectTasks collects the tasks
 * in this status and starts empty.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class ProjectTaskStatu
    {
        public ProjectTaskStatu()
        {
            ProjectTasks = new HashSet<ProjectTask>();
        }

        public int IxProjectTaskStatus { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<ProjectTask> ProjectTasks { get; set; }
    }
}
