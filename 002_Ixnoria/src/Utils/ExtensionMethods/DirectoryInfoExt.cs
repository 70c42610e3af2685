/*
 * Collects every file and subdirectory below a directory with a depth-first recursive walk.
 */
using System.Collections.Generic;
using System.IO;

namespace Ixnoria.Utils.ExtensionMethods
{
    public static class DirectoryInfoExt
    {
        public static (FileInfo[] allFiles, DirectoryInfo[] allSubDirs) GetAllFilesAndSubdirs(this DirectoryInfo info)
        {
            var allFiles = new List<FileInfo>();
            var allDirs = new List<DirectoryInfo>();

            // The starting directory is passed with includeCurrentDir false, so its own files are
            // listed but the directory itself is not.
            ExploreSubDirs(allFiles, allDirs, info, false);

            return (allFiles.ToArray(), allDirs.ToArray());
        }

        /// <summary>
        /// Results accumulate in the shared lists. Each directory is added before its children, and
        /// its files come before those of its subdirectories.
        /// </summary>
        private static void ExploreSubDirs(List<FileInfo> allFiles, List<DirectoryInfo> allDirs, DirectoryInfo currentSubDir, bool includeCurrentDir)
        {
            var files = currentSubDir.GetFiles();
            var dirs = currentSubDir.GetDirectories();

            if (includeCurrentDir) allDirs.Add(currentSubDir);
            allFiles.AddRange(files);

            foreach (var dir in dirs)
            {
                ExploreSubDirs(allFiles, allDirs, dir, true);
            }
        }
    }
}
