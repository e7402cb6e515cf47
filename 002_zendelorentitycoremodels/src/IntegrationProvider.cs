using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class IntegrationProvider
    {
        /// <summary>
        /// Provider of an application integration service.
        /// </summary>
        public IntegrationProvider()
        {
            // Starts empty rather than null, so provider service types can be added to a new
            // provider without a null check.
            ApplicationIntegrationProviderServiceTypes = new HashSet<ApplicationIntegrationProviderServiceType>();
        }

        public int IxIntegrationProvider { get; set; }

        public virtual ICollection<ApplicationIntegrationProviderServiceType> ApplicationIntegrationProviderServiceTypes { get; set; }
    }
}
