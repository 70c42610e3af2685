using System.Security.Cryptography;

namespace Ixnoria.Launcher.Client.Cryptography
{
    /// <summary>
    /// An AES cryptographic provider.
    /// </summary>
    public class AesCodec
    {
    }
}
