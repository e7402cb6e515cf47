/*
 * Link record tying one config entry to one platform, application and service type combination,
 * through two integer keys and the matching navigation properties.
 */
#nullable disable

namespace zendelor.entity.core.models
{
    public partial class ApplicationPlatformServiceTypeConfig
    {
        public int IxApplicationPlatformServiceTypeConfig { get; set; }
        public int IxApplicationPlatformServiceType { get; set; }
        public int IxConfig { get; set; }

        public virtual ApplicationPlatformServiceType IxApplicationPlatformServiceTypeNavigation { get; set; }
        public virtual Config IxConfigNavigation { get; set; }
    }
}
