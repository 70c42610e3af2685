using System;
using System.Security.Cryptography;
using System.Text;

namespace Ixnoria.Utils.Encryption;

public static class SHA256Hash
{
    /// <summary>
    /// SHA-256 of the UTF-8 text, as lower-case hex.
    /// </summary>
    public static string GenerateHash(string input)
        => Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();
}
