/*
 * Pairs one Project with one Phone, as int keys plus references that nothing here syncs.
 */
namespace zendelor.entity.core.models
{
    public class ProjectPhone
    {
        public int IxProjectPhone { get; set; }
        public int IxProject { get; set; }
        public int IxPhone { get; set; }

        public virtual Phone IxPhoneNavigation { get; set; }
        public virtual Project IxProjectNavigation { get; set; }
    }
}
