/*
 * A status lookup for projects with a name and description; Projects gathers the projects in this
 * status and starts empty.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class ProjectStatu
    {
        public ProjectStatu()
        {
            Projects = new HashSet<Project>();
        }

        public int IxProjectStatus { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<Project> Projects { get; set; }
    }
}
