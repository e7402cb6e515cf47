using System;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
namespace MobileInventory.Security
{
    public class SecurityTokenService
    {
        /// <summary>
        /// Get the certificate embedded in the application resources
        /// </summary>
        public static X509Certificate2 GetCertificate(string subjectName)
        {
            // Returns null on any failure, including a missing resource, a bad password or an
            // empty subject name, because the throw below is caught here.
            try
            {
                X509Certificate2Collection collection = new X509Certificate2Collection();
                X509Certificate2 certificate = new X509Certificate2(ResourceLoader.GetEmbeddedResourceBytes(Assembly.GetAssembly(typeof(ResourceLoader)), "evrafen.com.pfx"), "PFX_PASSWORD_PLACEHOLDER");
                if (string.IsNullOrEmpty(certificate.SubjectName.Name))
                {
                    throw new ApplicationException(string.Format("No certificate name was found for cert {0}", "EncryptionCertificate"));
                }
                return certificate;
            }
            catch (Exception)
            {
            }
            return null;
        }


        /// <summary>
        /// Encrypts the data using the specified certificate and encryption algorithm.
        /// </summary>
        /// <param name="cert">Certificate</param>
        /// <param name="data">Data to encrypt</param>
        /// <returns>Encrypted data</returns>
        public static byte[] EncryptDataOaepSha1(X509Certificate2 cert, byte[] data)
        {
            using (RSA rsa = cert.GetRSAPublicKey())
            {
                return rsa.Encrypt(data, RSAEncryptionPadding.OaepSHA1);
            }
        }

        /// <summary>
        /// Needs the certificate's private key. Returns null instead of throwing when decryption
        /// fails.
        /// </summary>
        public static byte[] DecryptDataOaepSha1(X509Certificate2 cert, byte[] data)
        {
            byte[] decryptedData = null;
            try
            {
                using (RSA rsa = cert.GetRSAPrivateKey())
                {
                    decryptedData = rsa.Decrypt(data, RSAEncryptionPadding.OaepSHA1);
                }
            }
            catch (Exception ex)
            {
                var msg = ex.Message;
            }

            return decryptedData;
        }
    }
}
