/*
 * Link record tying one certificate to one platform, application and service type combination;
 * both Certificate and ApplicationPlatformServiceType list these links from their own side.
 */
#nullable disable

namespace zendelor.entity.core.models
{
    public partial class ApplicationPlatformServiceTypeCertificate
    {
        public int IxApplicationPlatformServiceTypeCertificate { get; set; }
        public int IxApplicationPlatformServiceType { get; set; }
        public int IxCertificate { get; set; }

        public virtual ApplicationPlatformServiceType IxApplicationPlatformServiceTypeNavigation { get; set; }
        public virtual Certificate IxCertificateNavigation { get; set; }
    }
}
