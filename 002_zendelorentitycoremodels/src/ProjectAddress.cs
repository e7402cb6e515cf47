/*
 * Pairs one Project with one Address, each as an int key and as a reference that is not synced
 * here.
 */
namespace zendelor.entity.core.models
{
    public class ProjectAddress
    {
        public int IxProjectAddress { get; set; }
        public int IxProject { get; set; }
        public int IxAddress { get; set; }

        public virtual Address IxAddressNavigation { get; set; }
        public virtual Project IxProjectNavigation { get; set; }
    }
}
