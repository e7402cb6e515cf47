/*
 * Links one location to one application, holding both ids with their navigation objects. It also
 * gathers the config, profile and user rows that hang off that pairing. The constructor starts
 * those three collections empty, so code can add to them right after construction.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class LocationApplication
    {
        public LocationApplication()
        {
            LocationApplicationConfigs = new HashSet<LocationApplicationConfig>();
            LocationApplicationProfiles = new HashSet<LocationApplicationProfile>();
            UserLocationApplications = new HashSet<UserLocationApplication>();
        }

        /// <summary>
        /// Own id of the pairing; the config and profile rows carry it back in their
        /// IxLocationApplication values.
        /// </summary>
        public int IxLocationApplication { get; set; }
        public int IxLocation { get; set; }
        public int IxApplication { get; set; }

        public virtual Application IxApplicationNavigation { get; set; }
        public virtual Location IxLocationNavigation { get; set; }
        public virtual ICollection<LocationApplicationConfig> LocationApplicationConfigs { get; set; }
        public virtual ICollection<LocationApplicationProfile> LocationApplicationProfiles { get; set; }
        public virtual ICollection<UserLocationApplication> UserLocationApplications { get; set; }
    }
}
