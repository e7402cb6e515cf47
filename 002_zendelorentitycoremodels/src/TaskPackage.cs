/*
 * Names a task package; ProjectTasks gathers the project tasks that refer to it and starts as an
 * empty set.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class TaskPackage
    {
        public TaskPackage()
        {
            ProjectTasks = new HashSet<ProjectTask>();
        }

        public int IxTaskPackage { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<ProjectTask> ProjectTasks { get; set; }
    }
}
