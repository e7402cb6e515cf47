/*
 * One comment entry in a project's history, with its creation time and an optional creating user;
 * a null IxCreatedBy means no user is recorded.
 */
using System;

namespace zendelor.entity.core.models
{
    public class ProjectHistory
    {
        public int IxProjectHistory { get; set; }
        public int IxProject { get; set; }
        public DateTime CreateDate { get; set; }
        public int? IxCreatedBy { get; set; }
        public string Comment { get; set; }

        public virtual User IxCreatedByNavigation { get; set; }
        public virtual Project IxProjectNavigation { get; set; }
    }
}
