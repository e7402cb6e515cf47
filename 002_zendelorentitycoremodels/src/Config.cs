/*
 * Key/value setting row that four kinds of link row can reference: application integration
 * provider, application platform, company integration provider and location application configs.
 * Each of these keeps its own collection here.
 */
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class Config
    {
        /// <summary>
        /// All four collections start empty, so links can be added to a new Config without checking
        /// for null.
        /// </summary>
        public Config()
        {
            ApplicationIntegrationProviderServiceTypeConfigs = new HashSet<ApplicationIntegrationProviderServiceTypeConfig>();
            ApplicationPlatformServiceTypeConfigs = new HashSet<ApplicationPlatformServiceTypeConfig>();
            CompanyIntegrationProviderServiceTypeConfigs = new HashSet<CompanyIntegrationProviderServiceTypeConfig>();
            LocationApplicationConfigs = new HashSet<LocationApplicationConfig>();
        }

        public int IxConfig { get; set; }
        /// <summary>
        /// Key and Value are plain strings with no parsing here, so callers must read and convert
        /// the value themselves.
        /// </summary>
        public string Key { get; set; }
        public string Value { get; set; }

        public virtual ICollection<ApplicationIntegrationProviderServiceTypeConfig> ApplicationIntegrationProviderServiceTypeConfigs { get; set; }
        public virtual ICollection<ApplicationPlatformServiceTypeConfig> ApplicationPlatformServiceTypeConfigs { get; set; }
        public virtual ICollection<CompanyIntegrationProviderServiceTypeConfig> CompanyIntegrationProviderServiceTypeConfigs { get; set; }
        public virtual ICollection<LocationApplicationConfig> LocationApplicationConfigs { get; set; }
    }
}
