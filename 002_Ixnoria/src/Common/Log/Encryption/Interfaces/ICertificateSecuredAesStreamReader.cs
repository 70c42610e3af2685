/*
 * Read returns the decrypted lines directly, while TryToRead reports success as a bool and passes
 * the lines out.
 */
namespace Ixnoria.Common.Log.Encryption.Interfaces
{
    using System.Collections.Generic;

    public interface ICertificateSecuredAesStreamReader
    {
        List<string> Read();

        bool TryToRead(out List<string> results);
    }
}
