/*
 * Hashes a file stream with MD5, reading from its current position to the end, and returns 32
 * lowercase hex characters with BitConverter's dashes removed.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace Ixnoria.Launcher.Common.Hashers
{
    public class MD5Hasher : IHasher
    {
        public string CreateHash(FileStream stream)
        {
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "").ToLowerInvariant();
            }
        }
    }
}
