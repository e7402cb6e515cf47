/*
 * Attaches one profile to one location-application pairing, with a navigation property of the
 * matching type beside each int id.
 */
namespace zendelor.entity.core.models
{
    public partial class LocationApplicationProfile
    {
        public int IxLocationApplicationProfile { get; set; }
        public int IxLocationApplication { get; set; }
        public int IxProfile { get; set; }

        public virtual LocationApplication IxLocationApplicationNavigation { get; set; }
        public virtual Profile IxProfileNavigation { get; set; }
    }
}
