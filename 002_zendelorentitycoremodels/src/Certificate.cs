/*
 * Holds a named certificate with its extension, a password string, and public and private data as
 * byte arrays, plus the links that attach it to platform service types.
 */
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class Certificate
    {
        public Certificate()
        {
            ApplicationPlatformServiceTypeCertificates = new HashSet<ApplicationPlatformServiceTypeCertificate>();
        }

        public int IxCertificate { get; set; }
        public string Name { get; set; }
        public string Extension { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// These properties return the stored array itself, so writing into a returned array
        /// changes the data held here.
        /// </summary>
        public byte[] PublicData { get; set; }
        public byte[] PrivateData { get; set; }

        public virtual ICollection<ApplicationPlatformServiceTypeCertificate> ApplicationPlatformServiceTypeCertificates { get; set; }
    }
}
