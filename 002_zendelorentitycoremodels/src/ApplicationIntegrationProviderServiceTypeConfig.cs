/*
 * Attaches one config entry to a provider and service type link. It records the entry's data type,
 * whether it is required, host-only visibility, and whether it applies to the sandbox.
 */
#nullable disable

namespace zendelor.entity.core.models
{
    public partial class ApplicationIntegrationProviderServiceTypeConfig
    {
        public int IxApplicationIntegrationProviderServiceTypeConfig { get; set; }
        public int IxApplicationIntegrationProviderServiceType { get; set; }
        public bool IsRequired { get; set; }
        public int IxProfileDataType { get; set; }
        public int IxConfig { get; set; }
        public bool HostVisibleOnly { get; set; }
        /// <summary>
        /// IsSandbox belongs to the entry itself and is separate from HasSandbox on the parent;
        /// nothing here keeps the two consistent.
        /// </summary>
        public bool IsSandbox { get; set; }

        public virtual ApplicationIntegrationProviderServiceType IxApplicationIntegrationProviderServiceTypeNavigation { get; set; }
        public virtual Config IxConfigNavigation { get; set; }
        public virtual ProfileDataType IxProfileDataTypeNavigation { get; set; }
    }
}
