/*
 * Encrypts bytes for a PGP public key given as a string and returns the encrypted bytes.
 */
using System.Threading.Tasks;

namespace Ixnoria.Security.Abstractions.PGP
{
    public interface IPGPEncryptor
    {
        Task<byte[]> EncryptAsync(string publicGpgKey, byte[] contentToEncrypt);
    }
}
