/*
 * Names a service type; two link collections gather the ApplicationIntegrationProviderServiceType
 * and ApplicationPlatformServiceType rows that refer to it.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class ServiceType
    {
        /// <summary>
        /// Both sets start empty, so a new service type can be linked before any rows are loaded.
        /// </summary>
        public ServiceType()
        {
            ApplicationIntegrationProviderServiceTypes = new HashSet<ApplicationIntegrationProviderServiceType>();
            ApplicationPlatformServiceTypes = new HashSet<ApplicationPlatformServiceType>();
        }

        public int IxServiceType { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<ApplicationIntegrationProviderServiceType> ApplicationIntegrationProviderServiceTypes { get; set; }
        public virtual ICollection<ApplicationPlatformServiceType> ApplicationPlatformServiceTypes { get; set; }
    }
}
