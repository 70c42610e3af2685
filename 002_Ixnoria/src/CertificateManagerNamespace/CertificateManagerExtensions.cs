/*
 * Wraps an X509Certificate2 and its pin into a new CertificateManager through an extension call.
 */
namespace CertificateManagerNamespace
{
    using System.Security.Cryptography.X509Certificates;

    public static class CertificateManagerExtensions
    {
        public static CertificateManager ToManager(this X509Certificate2 certificate, string pin) =>
            new CertificateManager(certificate, pin);
    }
}
