/*
 * Joins one User to one LocationApplication and owns two sets hanging off that pairing:
 * service-type connections and profiles.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class UserLocationApplication
    {
        /// <summary>
        /// Starts both collections as empty HashSets so callers can add connections or profiles at
        /// once; the two navigations stay null until assigned.
        /// </summary>
        public UserLocationApplication()
        {
            UserLocationApplicationPlatformServiceTypeConnections = new HashSet<UserLocationApplicationPlatformServiceTypeConnection>();
            UserLocationApplicationProfiles = new HashSet<UserLocationApplicationProfile>();
        }

        public int IxUserLocationApplication { get; set; }
        public int IxUser { get; set; }
        public int IxLocationApplication { get; set; }

        public virtual LocationApplication IxLocationApplicationNavigation { get; set; }
        public virtual User IxUserNavigation { get; set; }
        public virtual ICollection<UserLocationApplicationPlatformServiceTypeConnection> UserLocationApplicationPlatformServiceTypeConnections { get; set; }
        public virtual ICollection<UserLocationApplicationProfile> UserLocationApplicationProfiles { get; set; }
    }
}
