/*
 * Result of looking for a program file: whether it exists, its full path and its FileVersionInfo.
 * All three are set together in the constructor and stay mutable through the properties.
 */
using System.Diagnostics;

namespace Ixnoria.Launcher.Models
{
    public class ProgramExistanceResult
    {
        private bool _exists;
        private string _fullPath;
        private FileVersionInfo _versionInfo;

        public bool Exists { get => _exists; set => _exists = value; }
        public string FullPath { get => _fullPath; set => _fullPath = value; }
        public FileVersionInfo VersionInfo { get => _versionInfo; set => _versionInfo = value; }

        public ProgramExistanceResult(bool exists, string fullPath, FileVersionInfo versionInfo)
        {
            Exists = exists;
            FullPath = fullPath;
            VersionInfo = versionInfo;
        }
    }
}
