/*
 * Creates folders on disk, logging each attempt and its outcome and turning any failure into a
 * logged error rather than an exception. Both batch methods hand one path at a time to
 * CreateDirectory.
 */
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Common.Configuration;
using System;
using System.IO;

namespace Ixnoria.Launcher.Common.Directory
{
    public static class DirectoryCreator
    {
        public static void CreateSettingsDirectories()
        {
            CreateDirectories(LauncherSettings.PismaIxnoriaDirectory);
        }

        /// <summary>
        /// Each path is tried on its own, so one failure does not stop the rest. The per-path
        /// results are discarded.
        /// </summary>
        public static void CreateDirectories(params string[] directories)
        {
            foreach (var item in directories)
            {
                CreateDirectory(item);
            }
        }

        public static bool CreateDirectory(string directory)
        {
            try
            {
                ActiveLogger.Instance.Log(@"Próba utworzenia folderu " + directory);

                // Missing parent folders are created as well. A folder that already exists counts
                // as success.
                System.IO.Directory.CreateDirectory(directory);

                ActiveLogger.Instance.Log(@"Utworzenie folderu " + directory + " zakończone sukcesem.");

                return true;
            }
            catch (Exception exception)
            {
                ActiveLogger.Instance.LogError(exception);

                return false;
            }
        }
    }
}
