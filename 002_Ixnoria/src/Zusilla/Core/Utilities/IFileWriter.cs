/*
 * Writes text, lines or bytes to a path. All three methods default createDirIfNotExists to true.
 */
using System.Collections.Generic;

namespace Ixnoria.Zusilla.Core.Utilities
{
    public interface IFileWriter
    {
        void WriteAllText(string path, string contents, bool createDirIfNotExists = true);
        void WriteAllLines(string path, IEnumerable<string> lines, bool createDirIfNotExists = true);
        void WriteAllBytes(string path, byte[] bytes, bool createDirIfNotExists = true);
    }
}
