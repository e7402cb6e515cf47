/*
 * Attaches one config to one location-application pairing, with a navigation property of the
 * matching type beside each int id.
 */
namespace zendelor.entity.core.models
{
    public partial class LocationApplicationConfig
    {
        public int IxLocationApplicationConfig { get; set; }
        public int IxLocationApplication { get; set; }
        public int IxConfig { get; set; }

        public virtual Config IxConfigNavigation { get; set; }
        public virtual LocationApplication IxLocationApplicationNavigation { get; set; }
    }
}
