using System.IO;

namespace Ixnoria.Launcher.Common.Hashers
{
    /// <summary>
    /// Hashes the whole content of an open file stream.
    /// </summary>
    public interface IHasher
    {
        /// <summary>
        /// Creates file hash.
        /// </summary>
        /// <param name="stream"></param>
        /// <returns>File hash.</returns>
        string CreateHash(FileStream stream);
    }
}
