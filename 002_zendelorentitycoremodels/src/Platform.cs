/*
 * A named platform with a description; its ApplicationPlatformServiceTypes collection starts
 * empty, so link rows can be added right after construction.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class Platform
    {
        public Platform()
        {
            ApplicationPlatformServiceTypes = new HashSet<ApplicationPlatformServiceType>();
        }

        public int IxPlatform { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<ApplicationPlatformServiceType> ApplicationPlatformServiceTypes { get; set; }
    }
}
