/*
 * Links an integration provider and a service type, and optionally an application, with flags for
 * host-only visibility and sandbox support. Its config entries and company links hang off it as
 * collections the constructor starts empty.
 */
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class ApplicationIntegrationProviderServiceType
    {
        public ApplicationIntegrationProviderServiceType()
        {
            ApplicationIntegrationProviderServiceTypeConfigs = new HashSet<ApplicationIntegrationProviderServiceTypeConfig>();
            CompanyIntegrationProviderServiceTypes = new HashSet<CompanyIntegrationProviderServiceType>();
        }

        public int IxApplicationIntegrationProviderServiceType { get; set; }
        /// <summary>
        /// Unlike the provider and service type keys, IxApplication is nullable, and no Application
        /// navigation is declared here, so the link keeps only the raw key.
        /// </summary>
        public int? IxApplication { get; set; }
        public int IxIntegrationProvider { get; set; }
        public int IxServiceType { get; set; }
        public bool HostVisibleOnly { get; set; }
        public bool HasSandbox { get; set; }

        public virtual IntegrationProvider IxIntegrationProviderNavigation { get; set; }
        public virtual ServiceType IxServiceTypeNavigation { get; set; }
        public virtual ICollection<ApplicationIntegrationProviderServiceTypeConfig> ApplicationIntegrationProviderServiceTypeConfigs { get; set; }
        public virtual ICollection<CompanyIntegrationProviderServiceType> CompanyIntegrationProviderServiceTypes { get; set; }
    }
}
