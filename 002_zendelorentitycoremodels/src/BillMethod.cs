using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class BillMethod
    {
        /// <summary>
        /// How a project is billed.
        /// </summary>
        public BillMethod()
        {
            // Starts empty rather than null, so projects can be added without a null check.
            Projects = new HashSet<Project>();
        }

        public int IxBillMethod { get; set; }

        public virtual ICollection<Project> Projects { get; set; }
    }
}
