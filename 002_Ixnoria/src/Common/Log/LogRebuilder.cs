using System.IO;
using System.Linq;

namespace Ixnoria.Common.Log
{
    public class LogRebuilder
    {
        public enum RebuildMode
        {
            PerDay
        }

        /// <summary>
        /// Inputs are processed in ordinal-free default string order of their paths; mode is not
        /// read yet.
        /// </summary>
        public void Rebuild(string[] inputPaths, string outputDirectoryPath, RebuildMode mode)
        {
            foreach (var filePath in inputPaths.OrderBy(w => w))
            {
                using var fileStream = File.OpenRead(filePath);
                using var logReader = new StreamReader(fileStream);
            }
        }
    }
}
