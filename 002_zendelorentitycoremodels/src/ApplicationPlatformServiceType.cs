/*
 * Joins a platform, an application and a service type, each through a required integer key. It
 * owns the certificates, config entries and per-user location connections attached to that
 * combination, in three collections the constructor starts empty.
 */
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class ApplicationPlatformServiceType
    {
        public ApplicationPlatformServiceType()
        {
            ApplicationPlatformServiceTypeCertificates = new HashSet<ApplicationPlatformServiceTypeCertificate>();
            ApplicationPlatformServiceTypeConfigs = new HashSet<ApplicationPlatformServiceTypeConfig>();
            UserLocationApplicationPlatformServiceTypeConnections = new HashSet<UserLocationApplicationPlatformServiceTypeConnection>();
        }

        /// <summary>
        /// All three keys are non-nullable, so a freshly built instance reads 0 for each until they
        /// are assigned.
        /// </summary>
        public int IxApplicationPlatformServiceType { get; set; }
        public int IxPlatform { get; set; }
        public int IxApplication { get; set; }
        public int IxServiceType { get; set; }

        public virtual Application IxApplicationNavigation { get; set; }
        public virtual Platform IxPlatformNavigation { get; set; }
        public virtual ServiceType IxServiceTypeNavigation { get; set; }
        /// <summary>
        /// Certificates are reached through ApplicationPlatformServiceTypeCertificate link records,
        /// and Certificate lists those links too, so one certificate can serve several
        /// combinations.
        /// </summary>
        public virtual ICollection<ApplicationPlatformServiceTypeCertificate> ApplicationPlatformServiceTypeCertificates { get; set; }
        public virtual ICollection<ApplicationPlatformServiceTypeConfig> ApplicationPlatformServiceTypeConfigs { get; set; }
        public virtual ICollection<UserLocationApplicationPlatformServiceTypeConnection> UserLocationApplicationPlatformServiceTypeConnections { get; set; }
    }
}
