/*
 * Links one User to one Location by integer keys plus navigations, which stay null until assigned
 * or loaded.
 */
namespace zendelor.entity.core.models
{
    public partial class UserLocation
    {
        public int IxUserLocation { get; set; }
        public int IxLocation { get; set; }
        public int IxUser { get; set; }

        public virtual Location IxLocationNavigation { get; set; }
        public virtual User IxUserNavigation { get; set; }
    }
}
