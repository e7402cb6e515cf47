/*
 * Pairs one Project with one Contact, each as an int key and as a reference that is not synced
 * here.
 */
namespace zendelor.entity.core.models
{
    public class ProjectContact
    {
        public int IxProjectContact { get; set; }
        public int IxProject { get; set; }
        public int IxContact { get; set; }

        public virtual Contact IxContactNavigation { get; set; }
        public virtual Project IxProjectNavigation { get; set; }
    }
}
