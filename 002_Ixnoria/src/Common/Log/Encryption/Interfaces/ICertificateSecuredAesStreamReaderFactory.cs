using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace Ixnoria.Common.Log.Encryption.Interfaces
{
    public interface ICertificateSecuredAesStreamReaderFactory
    {
        ICertificateSecuredAesStreamReader Create(X509Certificate2 certificate, Stream stream);
    }
}
