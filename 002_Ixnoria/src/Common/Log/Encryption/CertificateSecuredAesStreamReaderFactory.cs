/*
 * Builds certificate-based log readers behind the factory interface; each call returns a new
 * reader, which consumes the stream's key header as soon as it is created.
 */
using System.IO;
using Ixnoria.Common.Log.Encryption.Interfaces;

namespace Ixnoria.Common.Log.Encryption
{
    public class CertificateSecuredAesStreamReaderFactory : ICertificateSecuredAesStreamReaderFactory
    {
        public ICertificateSecuredAesStreamReader Create(System.Security.Cryptography.X509Certificates.X509Certificate2 certificate, Stream stream)
        {
            return new CertificateSecuredAesStreamReader(certificate, stream);
        }
    }
}
