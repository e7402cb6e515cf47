using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class AssignedRole
    {
        /// <summary>
        /// Role an item task is assigned to.
        /// </summary>
        public AssignedRole()
        {
            ItemTasks = new HashSet<ItemTask>();
        }

        public int IxAssignedRole { get; set; }

        public virtual ICollection<ItemTask> ItemTasks { get; set; }
    }
}
