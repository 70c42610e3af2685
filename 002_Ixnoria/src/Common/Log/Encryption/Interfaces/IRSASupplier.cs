/*
 * Supplies one System.Security.Cryptography RSA instance to the code that needs it.
 */
namespace Ixnoria.Common.Log.Encryption.Interfaces
{
    using System.Security.Cryptography;

    public interface IRSASupplier
    {
        RSA RSA { get; }
    }
}
