/*
 * Ties an item to a bin with a task description. IxLocationBin is required, while IxAssignedRole
 * may be null.
 */
namespace zendelor.entity.core.models
{
    public class ItemTask
    {
        public int IxItemTask { get; set; }
        public int IxItem { get; set; }
        public int IxLocationBin { get; set; }
        public string Description { get; set; }
        public int? IxAssignedRole { get; set; }

        public virtual AssignedRole IxAssignedRoleNavigation { get; set; }
        public virtual Item IxItemNavigation { get; set; }
        public virtual LocationBin IxLocationBinNavigation { get; set; }
    }
}
