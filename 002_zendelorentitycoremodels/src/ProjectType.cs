/*
 * A type lookup for projects with a name and description; Projects collects the projects of this
 * type and starts empty.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class ProjectType
    {
        public ProjectType()
        {
            Projects = new HashSet<Project>();
        }

        public int IxProjectType { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<Project> Projects { get; set; }
    }
}
