/*
 * Enables one application integration-provider service type for a company, with an IsLive switch
 * and a set of config links under it.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class CompanyIntegrationProviderServiceType
    {
        /// <summary>
        /// The config set starts empty; each config row added points back here through
        /// IxCompanyIntegrationProviderServiceType.
        /// </summary>
        public CompanyIntegrationProviderServiceType()
        {
            CompanyIntegrationProviderServiceTypeConfigs = new HashSet<CompanyIntegrationProviderServiceTypeConfig>();
        }

        public int IxCompanyIntegrationProviderServiceType { get; set; }
        public int IxCompany { get; set; }
        public int IxApplicationIntegrationProviderServiceType { get; set; }
        /// <summary>
        /// Defaults to false on a new instance until set.
        /// </summary>
        public bool IsLive { get; set; }

        public virtual ApplicationIntegrationProviderServiceType IxApplicationIntegrationProviderServiceTypeNavigation { get; set; } = null!;
        public virtual Company IxCompanyNavigation { get; set; } = null!;
        public virtual ICollection<CompanyIntegrationProviderServiceTypeConfig> CompanyIntegrationProviderServiceTypeConfigs { get; set; }
    }
}
