/*
 * Links one User to one Profile by integer keys; User keeps such links in its UserProfiles set.
 */
namespace zendelor.entity.core.models
{
    public partial class UserProfile
    {
        public int IxUserProfile { get; set; }
        public int IxUser { get; set; }
        public int IxProfile { get; set; }

        public virtual Profile IxProfileNavigation { get; set; }
        public virtual User IxUserNavigation { get; set; }
    }
}
