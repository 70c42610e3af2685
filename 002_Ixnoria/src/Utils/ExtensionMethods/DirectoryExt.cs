/*
 * Copies a directory tree. The string overload creates the target, copies the files and recurses
 * into subdirectories through the DirectoryInfo overload, which calls back into the string
 * overload.
 */
using System;
using System.IO;

namespace Ixnoria.Utils.ExtensionMethods
{
    public static class DirectoryExt
    {
        public static void Copy(this string sourceDirName, string targetDirName)
        {
            DirectoryInfo target = new DirectoryInfo(targetDirName);
            DirectoryInfo source = new DirectoryInfo(sourceDirName);

            if (!Directory.Exists(target.FullName))
            {
                // CreateDirectory also creates any missing parent directories.
                Directory.CreateDirectory(target.FullName);
            }

            // Copy each file into it's new directory.
            var files = source.GetFiles();
            foreach (var fi in files)
            {
                // The overwrite flag replaces target files that already exist instead of throwing.
                fi.CopyTo(Path.Combine(target.ToString(), fi.Name), true);
            }

            // Copy each subdirectory using recursion.
            var dirs = source.GetDirectories();
            foreach (var d in dirs)
            {
                // CreateSubdirectory returns the existing directory if it is already there, so
                // copying into an existing tree merges with it.
                DirectoryInfo nextTargetSubDir = target.CreateSubdirectory(d.Name);
                Copy(d, nextTargetSubDir);
            }
        }

        public static void Copy(DirectoryInfo sourceDir, DirectoryInfo targetDir)
        {
            Copy(sourceDir.FullName, targetDir.FullName);
        }
    }
}
