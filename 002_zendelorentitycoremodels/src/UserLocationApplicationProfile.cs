/*
 * Assigns one Profile to one UserLocationApplication. It has the same shape as UserProfile but
 * hangs off a user's location application rather than the user.
 */
namespace zendelor.entity.core.models
{
    public partial class UserLocationApplicationProfile
    {
        public int IxUserLocationApplicationProfile { get; set; }
        public int IxUserLocationApplication { get; set; }
        public int IxProfile { get; set; }

        public virtual Profile IxProfileNavigation { get; set; }
        public virtual UserLocationApplication IxUserLocationApplicationNavigation { get; set; }
    }
}
