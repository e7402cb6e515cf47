/*
 * Attaches one Config record to a company's integration-provider service type; one service type
 * can carry several such rows, one per linked Config.
 */
namespace zendelor.entity.core.models
{
    public partial class CompanyIntegrationProviderServiceTypeConfig
    {
        public int IxCompanyIntegrationProviderServiceTypeConfig { get; set; }
        public int IxCompanyIntegrationProviderServiceType { get; set; }
        public int IxConfig { get; set; }

        public virtual CompanyIntegrationProviderServiceType IxCompanyIntegrationProviderServiceTypeNavigation { get; set; } = null!;
        public virtual Config IxConfigNavigation { get; set; } = null!;
    }
}
